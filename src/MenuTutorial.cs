using UnityEngine;

/// <summary>
/// Clicking the object loads the scene named Tutorial.
/// </summary>
public class MenuTutorial : MonoBehaviour {

	void OnMouseDown()
	{
		  Application.LoadLevel("Tutorial");
	}
}

using UnityEngine;

/// <summary>
/// Clicking the object loads the scene named Space1.
/// </summary>
public class MenuPlay : MonoBehaviour {

	void OnMouseDown()
	{
		  Application.LoadLevel("Space1");
	}
}

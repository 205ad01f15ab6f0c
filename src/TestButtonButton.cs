using UnityEngine;

/// <summary>
/// A click sets Rocket01 directly, without the Technology and Religion conditions in GameData.
/// </summary>
public class TestButtonButton : MonoBehaviour {
	
	
	void OnMouseDown()
	{
		GameData.Rocket01 = 1;
		Debug.Log("FIRE ROCKET!");
	}
}

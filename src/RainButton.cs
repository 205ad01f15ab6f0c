using UnityEngine;

/// <summary>
/// A click starts rain only when it is off (2); clicks during rain do nothing.
/// </summary>
public class RainButton : MonoBehaviour {
	
	
	void OnMouseDown()
	{
		if(GameData.Rain == 2) 
		{
			GameData.Rain = 1;
		}
	}
}

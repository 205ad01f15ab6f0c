using UnityEngine;

/// <summary>
/// Toggles the sun between on (1) and off (2) and keeps SunEffects at 1 for on and 0 for off; both
/// branches log Warmth.
/// </summary>
public class SunButton : MonoBehaviour {
	
	
	void OnMouseDown()
	{
		if(GameData.Sun == 1) 
		{
			GameData.Sun = 2;
			GameData.SunEffects = 0;
			Debug.Log(GameData.Warmth);
			Debug.Log("More Sun!");
		}
		else
		{
			GameData.Sun = 1;
			GameData.SunEffects = 1;
			Debug.Log(GameData.Warmth);
			Debug.Log("More Sun!");
		}
	}
}

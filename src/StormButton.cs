using UnityEngine;

/// <summary>
/// Toggles Storm; a click while Storm is 1 sets 2, adds 100 Moisture and sets StormEffects to 1,
/// otherwise Storm becomes 1 and StormEffects 0.
/// </summary>
public class StormButton : MonoBehaviour {
	
	
	void OnMouseDown()
	{
		if(GameData.Storm == 1) 
		{
			GameData.Storm = 2;
			GameData.Moisture = GameData.Moisture + 100;	
			GameData.StormEffects = 1;
			Debug.Log(GameData.Storm);
			Debug.Log("Storm!");
		}
		else
		{
			GameData.Storm = 1;
			GameData.StormEffects = 0;
		}
	}
}

using UnityEngine;

/// <summary>
/// While rain is on, adds one Moisture per frame for 300 frames, then turns rain off and resets the
/// counter.
/// </summary>
public class RainEvent : MonoBehaviour {
	
	public static int ActiveRain = 0;
	
	// Update is called once per frame
	void Update () {
		
		
		if(GameData.Rain == 1)
		{
			if(ActiveRain == 300)
			{
				GameData.Rain = 2;
				ActiveRain = 0;
			}
			else
			{
				ActiveRain = ActiveRain + 1;
				GameData.Moisture = GameData.Moisture + 1;	
			}
		}	
	}
}

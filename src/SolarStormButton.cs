using UnityEngine;

/// <summary>
/// Clicks toggle the solar storm; switching it on also restarts the storm's frame counter.
/// </summary>
public class SolarStormButton : MonoBehaviour {
	
	void OnMouseDown()
	{
		if(GameData.SolarStorm == 1)
		{
			GameData.SolarStorm = 2;
		}
		else
		{
			GameData.SolarStorm = 1;
			SolarStormEvent.ActiveSolarStorm = 0;
		}
	}
}

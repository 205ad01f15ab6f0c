using UnityEngine;

public class SolarStormEvent : MonoBehaviour {
	
	public static int ActiveSolarStorm = 0;
	
	private Light light;
	
	// Update is called once per frame
	void Update () 
	{	
		if(GameData.SolarStorm == 1)
		{
			light = GetComponent<Light>();
			// Brightens each frame with no upper limit while the storm is on.
			light.intensity = light.intensity + 0.01f;
			//watching how long they're on
			ActiveSolarStorm ++;
			Active();
		}
		
		if(GameData.SolarStorm == 2)
		{
			light = GetComponent<Light>();
			if(light.intensity > 0)
			{
				// May step below zero by up to 0.21 on the last decrement.
				light.intensity = light.intensity - 0.21f;	
			}
		}
	}
	
	/// <summary>
	/// Ends the storm at exactly 700 counted frames.
	/// </summary>
	void Active()
	{
		//if how long these have been active is more than something then turn. them off.
		if(ActiveSolarStorm == 700)
		{
			GameData.SolarStorm = 2;
			ActiveSolarStorm = 0;
		}
	}
}

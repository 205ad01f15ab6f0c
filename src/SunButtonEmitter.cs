using UnityEngine;

/// <summary>
/// Fades the light up by 0.01 per frame toward 4 while the sun is on and down by 0.09 per frame
/// while it is off.
/// </summary>
public class SunButtonEmitter : MonoBehaviour {
	
	private Light light;
	
	// Update is called once per frame
	void Update () {
		if(GameData.Sun == 1) 
		{
			light = GetComponent<Light>();
			// The check comes before the step, so 3.995 becomes 4.005.
			if(light.intensity < 4)
			{
				light.intensity = light.intensity + 0.01f;	
			}
			
		}
		if (GameData.Sun == 2) 
		{
			light = GetComponent<Light>();
			if(light.intensity > 0)
			{
				light.intensity = light.intensity - 0.09f;	
			}		
		}
	}
}

using UnityEngine;

/// <summary>
/// Flickers a light while Human lies strictly between two thresholds and switches it off once Human
/// passes the upper one.
/// </summary>
public class FireLightScript : MonoBehaviour {
	public float HumanLvl01;
	public float HumanLvl02;
	
	public Light fireLight;
	private float random;
	
	public float minIntensity = 0.25f;
	public float maxIntensity = 0.5f;

	
	// Update is called once per frame
	void Update () {
		if(GameData.Human > HumanLvl01 && GameData.Human < HumanLvl02)
		{
			// A new random x each frame samples a different row of Perlin noise, so the roughly 0
			// to 1 value jumps rather than drifting, then maps into the min to max range.
			random = Random.Range(50.0f,150.0f);
			float noise = Mathf.PerlinNoise(random,Time.time);
			fireLight.GetComponent<Light>().intensity = Mathf.Lerp(minIntensity,maxIntensity,noise);
		}
		
		if(GameData.Human > HumanLvl02)
		{
			fireLight.GetComponent<Light>().intensity = 0f;
			
		}
	}
}

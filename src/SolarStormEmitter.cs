using UnityEngine;

/// <summary>
/// Matches particle emission to the solar storm flag: off at 2, on at 1, unchanged for any other
/// value.
/// </summary>
public class SolarStormEmitter : MonoBehaviour {
		
	// Update is called once per frame
	void Update () 
	{	
		if(GameData.SolarStorm == 2) 
		{
			gameObject.GetComponent<ParticleSystem>().enableEmission = false;
		}
		if (GameData.SolarStorm == 1) 
		{
			gameObject.GetComponent<ParticleSystem>().enableEmission = true;
		}
	}
}

using UnityEngine;

public class GodRays : MonoBehaviour {
	
	// Update is called once per frame
	void Update () {
		// Any other SunEffects value leaves emission unchanged.
		if(GameData.SunEffects == 0) {
		gameObject.GetComponent<ParticleSystem>().enableEmission = false;
		}
		if (GameData.SunEffects == 1) {
		gameObject.GetComponent<ParticleSystem>().enableEmission = true;
		}
	}
}

using UnityEngine;

public class RainButtonEmitter : MonoBehaviour {
	
	
	// Update is called once per frame
	void Update () {
		
		// Any other Rain value leaves emission unchanged.
		if(GameData.Rain == 2) {
		gameObject.GetComponent<ParticleSystem>().enableEmission = false;
		}
		if (GameData.Rain == 1) {
		gameObject.GetComponent<ParticleSystem>().enableEmission = true;
		}
	}
}

using UnityEngine;

public class StormButtonEmitter : MonoBehaviour {
	
	// Update is called once per frame
	void Update () {
		// Any other Storm value leaves emission unchanged.
		if(GameData.Storm == 2) {
		gameObject.GetComponent<ParticleSystem>().enableEmission = false;
		}
		if (GameData.Storm == 1) {
		gameObject.GetComponent<ParticleSystem>().enableEmission = true;
		}
	}
}

using UnityEngine;

/// <summary>
/// Turns particle emission on or off to match StormEffects; any other value leaves it as it is.
/// </summary>
public class LightningEffects : MonoBehaviour {
	
	// Update is called once per frame
	void Update () {
		if(GameData.StormEffects == 0) {
		gameObject.GetComponent<ParticleSystem>().enableEmission = false;
		}
		if (GameData.StormEffects == 1) {
		gameObject.GetComponent<ParticleSystem>().enableEmission = true;
		}
	}
}

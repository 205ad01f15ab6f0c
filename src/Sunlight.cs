using UnityEngine;

public class Sunlight : MonoBehaviour {
	
	// Update is called once per frame
	void Update () {
		
		// Intensity is set outright every frame, with no fade.
		if(GameData.Sun == 1) 
		{
			GetComponent<Light>().intensity = 1.1f;
		}
		if (GameData.Sun == 2) 
		{
			GetComponent<Light>().intensity = 0.0f;
		}
	}
}

using UnityEngine;

public class Rocket01 : MonoBehaviour {
	
	void Update () 
	{
		// Rotates every frame while the flag is set; nothing clears it.
		if(GameData.Rocket01 == 1) 
		{
			transform.Rotate(-50*Time.deltaTime,0,0);
			Debug.Log("FIRE ROCKET!");
		}
	}
}

using UnityEngine;

public class DestroyEffect : MonoBehaviour {
	

	// Update is called once per frame
	void Update () {
	
		// Any of the Z, X or C key presses removes this effect object.
		if(Input.GetKeyDown(KeyCode.Z) || Input.GetKeyDown(KeyCode.X) || Input.GetKeyDown(KeyCode.C))
		{
			Destroy(transform.gameObject);
		}
		 	
	}
}

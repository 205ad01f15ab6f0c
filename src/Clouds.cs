/*
 * Spins the cloud layer slowly about its vertical axis every frame and picks its texture from the
 * shared Warmth value.
 */
using UnityEngine;

public class Clouds : MonoBehaviour {
	public Texture[] textures;
	public int currentTexture;
	
	// Update is called once per frame
	void Update () {
		transform.Rotate(0, 1.0f*Time.deltaTime,0);
		if (GameData.Warmth < 1000) 
		{
			currentTexture = 0;
			GetComponent<Renderer>().material.mainTexture = textures[currentTexture];
		}
		// At exactly 1000 neither branch runs, so the texture from an earlier frame stays.
		if (GameData.Warmth > 1000) 
		{
			currentTexture = 1;
			GetComponent<Renderer>().material.mainTexture = textures[currentTexture];
		}
	}
}

/*
 * Spins the planet and picks its surface texture from the shared Warmth and Plant values every
 * frame. The checks run in order and each match overwrites the last, so the last true condition
 * wins, and Warmth over 1500 beats every plant stage.
 */
using UnityEngine;

public class EarthStuff : MonoBehaviour {
	public Texture[] textures;
	public int currentTexture;
	
	// Update is called once per frame
	void Update () {
		transform.Rotate(0, 5.0f*Time.deltaTime,0);
		if (GameData.Warmth < 50) 
		{
			currentTexture = 0;
			GetComponent<Renderer>().material.mainTexture = textures[currentTexture];
		}
		// With Warmth from 100 to 200 and Plant at most 50, no branch here matches and the
		// previous texture stays.
		if (GameData.Plant > 0 && GameData.Warmth < 100) 
		{
			currentTexture = 1;
			GetComponent<Renderer>().material.mainTexture = textures[currentTexture];
		}
		if (GameData.Plant > 0 && GameData.Warmth > 200) 
		{
			currentTexture = 2;
			GetComponent<Renderer>().material.mainTexture = textures[currentTexture];
		}
		// For Plant 300 and Warmth 250, indices 2, 3, 4 and 5 are set in turn and 5 is shown;
		// textures needs at least nine entries.
		if (GameData.Plant > 50) 
		{
			currentTexture = 3;
			GetComponent<Renderer>().material.mainTexture = textures[currentTexture];
		}
		if (GameData.Plant > 150) 
		{
			currentTexture = 4;
			GetComponent<Renderer>().material.mainTexture = textures[currentTexture];
		}
		if (GameData.Plant > 250) 
		{
			currentTexture = 5;
			GetComponent<Renderer>().material.mainTexture = textures[currentTexture];
		}
		if (GameData.Plant > 500) 
		{
			currentTexture = 6;
			GetComponent<Renderer>().material.mainTexture = textures[currentTexture];
		}
		if (GameData.Plant > 750) 
		{
			currentTexture = 7;
			GetComponent<Renderer>().material.mainTexture = textures[currentTexture];
		}
		if (GameData.Warmth > 1500) 
		{
			currentTexture = 8;
			GetComponent<Renderer>().material.mainTexture = textures[currentTexture];
		}
	}
}

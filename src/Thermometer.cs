using UnityEngine;

/// <summary>
/// Shows one of three textures by Warmth: index 0 from 0 to 100, 1 from 101 to 200, 2 above 200.
/// </summary>
public class Thermometer : MonoBehaviour {
	public Texture[] textures;
	public int currentTexture;
	
	// Update is called once per frame
	void Update () {
		// Negative Warmth matches nothing and keeps the previous texture; for 250 all three
		// branches run and index 2 is left.
		if (GameData.Warmth > -1) 
		{
			currentTexture = 0;
			GetComponent<Renderer>().material.mainTexture = textures[currentTexture];
		}
		if (GameData.Warmth > 100) 
		{
			currentTexture = 1;
			GetComponent<Renderer>().material.mainTexture = textures[currentTexture];
		}
		if (GameData.Warmth > 200) 
		{
			currentTexture = 2;
			GetComponent<Renderer>().material.mainTexture = textures[currentTexture];
		}
	}
}

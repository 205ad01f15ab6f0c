using UnityEngine;



public class FacesChange : MonoBehaviour {
	public Texture[] textures;
	public int currectTexture;
	
	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		//Change the surface
		
		if(Input.GetKeyDown(KeyCode.K))//Keypress event
		{
			currectTexture++;
			// Wraps back to the first texture after the last one; an empty array makes this divide
			// by zero.
			currectTexture%=textures.Length;
			GetComponent<Renderer>().material.mainTexture = textures[currectTexture];
		}
		
	}
}

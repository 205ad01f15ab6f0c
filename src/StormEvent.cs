using UnityEngine;

public class StormEvent : MonoBehaviour {
	
	public static int ActiveStorm = 0;
	
	public Renderer rend;
	
	void Start()
	{
		rend=GetComponent<Renderer>();
    	rend.enabled = false;
		
	}
	
	// Update is called once per frame
	void Update () {
		
		
		if(GameData.Storm == 1)
		{
			// A storm lasts 300 frames, adding two moisture per frame.
			if(ActiveStorm == 300)
			{
				GameData.Storm = 2;
				ActiveStorm = 0;
				 rend.enabled = false;
			}
			else
			{
				ActiveStorm = ActiveStorm + 1;
				GameData.Moisture = GameData.Moisture + 2;	
				 rend.enabled = true;
			}
		}
		else
		{
			// Switched off by its button or ended: the next storm counts from zero.
			ActiveStorm = 0;
			rend.enabled = false;
		}
		
		
	}
}

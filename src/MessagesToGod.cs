/*
 * Writes a status line about the world to a TextMesh every frame from the shared game data. Every
 * check runs in order and each match overwrites the text, so when several hold, the last one
 * listed is shown, and when none holds the previous text stays.
 */
using UnityEngine;

public class MessagesToGod : MonoBehaviour {
	
	
	// Use this for initialization
	void Start () {
		
		
		GetComponent<TextMesh>().text = "- What's going on in the world right now -";
	}
	
	
	
	// Update is called once per frame
	void Update () {
		// At Moisture exactly 200 neither inner branch sets text.
		if(GameData.Warmth < 10)
		{
			if(GameData.Moisture < 200)
			{
				GetComponent<TextMesh>().text = "- It's a cold, dry world -";			
			}
			if(GameData.Moisture > 200)
			{
				GetComponent<TextMesh>().text = "- It's a cold, cold world -";			
			}
		}
		
		
		// Exact-value checks match only while the counter sits on that number; the text then stays
		// until another check overwrites it.
		if(GameData.Moisture == 250)
		{
			GetComponent<TextMesh>().text = "- Single celled organisms have a chance -";
			
		}
		if(GameData.Plant == 10)
		{
			GetComponent<TextMesh>().text = "- The first plants have appeared -";
		}
		
		if(GameData.Animal == 10)
		{
			GetComponent<TextMesh>().text = "- The animals have began to take over the planet -";
		}
		if(GameData.Human == 10)
		{
			GetComponent<TextMesh>().text = "- Uprights are taking over the land -";
		}
		
	
		if(GameData.Religion == 10)
		{
			GetComponent<TextMesh>().text = "- Is this all there is? -";	
		}
		if(GameData.Technology == 10)
		{
			GetComponent<TextMesh>().text = "- Science! -";
		}
		if(GameData.MoonBase == 1)
		{
			GetComponent<TextMesh>().text = "- A moonbase has appeared -";	
		}
		if(GameData.MoonBase == 2)
		{
			GetComponent<TextMesh>().text = "- The people have improved their moonbase -";
		}
		if(GameData.MoonBase == 3)
		{
			GetComponent<TextMesh>().text = "- The moonbase is at full capacity -";
		}
		
		
		// Sun is only ever set to 1 or 2, so this branch never matches.
		if(GameData.Sun == 5)
		{
			GetComponent<TextMesh>().text = "- A little sunshine to warm things up -";
		}
		
		// Rain, Storm and SolarStorm use 1 for active, and since they come after the counter
		// checks, an active event's line takes precedence over those.
		if(GameData.Rain == 1)
		{
			GetComponent<TextMesh>().text = "- A cool rain shower -";
		}
		if(GameData.Storm == 1)
		{
			GetComponent<TextMesh>().text = "- Brace yourselves -";
		}
		
		if(GameData.SolarStorm == 1)
		{
			GetComponent<TextMesh>().text = "- It's about to get hot -";
		}
		// Checked last, so while Rocket01 is set its line overrides every other one.
		if(GameData.Rocket01 == 1)
		{
			GetComponent<TextMesh>().text = "- Oh no . . . -";	
		}
	}
}

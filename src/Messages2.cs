/*
 * Shows a GUIText line about the world and flashes event messages for a few seconds when shared
 * values hit their triggers. Most checks are exact equalities, so they fire only while a counter
 * sits on that value. Every frame a check holds, a new ShowMessage coroutine starts, so a flag
 * such as Rain == 1 starts one on each frame of the event.
 */
using UnityEngine;
using System.Collections;

public class Messages2 : MonoBehaviour {
	
	
	// Use this for initialization
	void Start () {
		
		
		GetComponent<GUIText>().text = "- What's going on in the world right now -";
	}
	
	
	
	// Update is called once per frame
	void Update () 
	{
		// This sets the text without enabling the component, so it shows only if the component is
		// already enabled.
		if(GameData.Warmth == 0)
		{
			GetComponent<GUIText>().text = "- It's a cold, cold world -";				
		}
		if(GameData.Moisture == 250)
		{
			StartCoroutine(ShowMessage("- Single celled organisms have a chance -", 2));
			
		}
		if(GameData.Plant == 10)
		{
			StartCoroutine(ShowMessage("- The first plants have appeared -", 2));
		}
		
		if(GameData.Animal == 10)
		{
			StartCoroutine(ShowMessage("- The animals have began to take over the planet -", 2));
		}
		if(GameData.Human == 10)
		{
			StartCoroutine(ShowMessage("- Uprights are talking over the land -", 2));
			
		}
		
	
		if(GameData.Religion == 10)
		{
			StartCoroutine(ShowMessage("- Is this all there is? -", 2));		
		}
		if(GameData.Technology == 10)
		{
			StartCoroutine(ShowMessage("- Science! -", 2));	
		}
		if(GameData.MoonBase == 1)
		{
			StartCoroutine(ShowMessage("- A moonbase has appeared -", 2));		
		}
		if(GameData.MoonBase == 2)
		{
			StartCoroutine(ShowMessage("- The people have improved their moonbase -", 2));	
		}
		if(GameData.MoonBase == 3)
		{
			StartCoroutine(ShowMessage("- The moonbase is at full capacity -", 2));	
		}
		// Sun is only ever set to 1 or 2, so this branch never matches.
		if(GameData.Sun == 5)
		{
			StartCoroutine(ShowMessage("- A little sunshine to warm things up -", 2));	
		}
		
		if(GameData.Rain == 1)
		{
			StartCoroutine(ShowMessage("- A cool rain shower -", 2));	
		}
		if(GameData.Storm == 1)
		{
			StartCoroutine(ShowMessage("- Brace yourselves -", 2));	
		}
		
		if(GameData.SolarStorm == 1)
		{
			// The solar storm message is held for 5 seconds instead of 2.
			StartCoroutine(ShowMessage("- It's about to get hot -", 5));	
		}
		if(GameData.Rocket01 == 1)
		{
			StartCoroutine(ShowMessage("- Oh no . . . -", 2));	
		}
	}
	
	/// <summary>
	/// Sets and shows the text, waits delay seconds, then hides the component; overlapping runs
	/// share one GUIText, so an older run can hide a newer message early.
	/// </summary>
	IEnumerator ShowMessage (string message, float delay) 
		{
		GetComponent<GUIText>().text = message;
		GetComponent<GUIText>().enabled = true;
		yield return new WaitForSeconds(delay);
		GetComponent<GUIText>().enabled = false;
		}
}

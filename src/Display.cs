/*
 * Draws a column of labels with the current shared game counters on every GUI pass, using a large
 * white style built once in Start.
 */
using UnityEngine;

public class Display : MonoBehaviour {
public Texture instructions01;
	
	GUIStyle smallFont;
	GUIStyle largeFont;
	// Use this for initialization
	void Start () {
		
		smallFont = new GUIStyle();
		largeFont = new GUIStyle();

		smallFont.fontSize = 10;
		largeFont.fontSize = 32;
		largeFont.normal.textColor = Color.white;
	}
	
	void OnGUI()
	{
		
		// Rows sit 40 pixels apart from y=500, so the eighth row, ExoplanetTimer, lands at y=780;
		// adding a row means extending this spacing.
		GUI.Label(new Rect(10, 500, 100, 20), "Warmth: " + GameData.Warmth,largeFont);
		GUI.Label(new Rect(10, 540, 100, 20), "Moisture: " + GameData.Moisture,largeFont);
		GUI.Label(new Rect(10, 580, 100, 20), "Plant: " + GameData.Plant,largeFont);
		GUI.Label(new Rect(10, 620, 100, 20), "Animal: " + GameData.Animal,largeFont);
		GUI.Label(new Rect(10, 660, 100, 20), "Human: " + GameData.Human,largeFont);
		GUI.Label(new Rect(10, 700, 100, 20), "Religion: " + GameData.Religion,largeFont);
		GUI.Label(new Rect(10, 740, 100, 20), "Technology: " + GameData.Technology, largeFont);
		GUI.Label(new Rect(10, 780, 100, 20), "ExoplanetTimer: " + GameData.ExoplanetTimer,largeFont);
	}
	
}

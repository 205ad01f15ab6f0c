/*
 * Holds the simulation state in static ints that other scripts read and set, and advances it once
 * per period in Update. Each tick applies its rules in a fixed order, so later rules see values
 * already changed that tick: warmth, moisture, plants, animals, humans, religion, then technology.
 * The moonbase stage and exoplanet timers update every frame, outside the tick.
 */
using UnityEngine;

public class GameData : MonoBehaviour {
	
	public static int Warmth;
	public static int Moisture;
	public static int Plant;
	public static int Animal;
	public static int Human;
	public static int Religion;
	public static int Technology;
	public static int MoonBase;
	public static int ExoplanetSighted;
	public static int ExoplanetBSighted;
	/// <summary>
	/// These event flags start at 2, their off state; the button scripts set 1 to turn an event on.
	/// </summary>
	public static int Sun = 2;
	public static int Rain = 2;
	public static int Storm = 2;
	public static int SolarStorm = 2;
	public static int OrganicExplosion = 2;
	public static int RainEffects;
	public static int StormEffects;
	public static int SunEffects;
	public static int Rocket01;
	public static int ExoplanetTimer;
	public static int ExoplanetBTimer;
	
	private float nextFrame = 1.0f; // sets update to wait for a second
    public float period = 1.0f; // sets the time between loops
	
	// Use this for initialization
	void Start () {
		// Statics keep their values across scene loads, so this doubles whatever Moisture already
		// holds; from 0 it stays 0.
		Moisture = MultiTwo(Moisture);
		Debug.Log(Moisture);
		Debug.Log(Animal);
	}
	int MultiTwo(int value)
	{
		return value*2;
	}
	// Update is called once per frame
	void Update () {
	
		
		if(Time.time > nextFrame)
		{
     		nextFrame = Time.time + period; // reset nextFrame so loop waits
			if(Sun == 1) {
			Warmth = Warmth + 1;
			}
			
			// With the sun off, Warmth drops only while above 10, so from 15 it falls to 5 and
			// then stays.
			if(Sun == 2 && Warmth > 10) {
			Warmth = Warmth - 10;
			}
			// Moisture loses one per tick but never falls below 1.
			if (Moisture > 1) {
			Moisture = Moisture - 1;
			}

			if (Rain == 1 && Warmth > 50) 
			{
				Warmth = Warmth - 25;	
			}
			if(Warmth > 10 && Moisture > 200)
			{
				Plant = Plant + 1;
			}
			if (Warmth < 10 && Plant > 0) {
			Plant = Plant - 1;
			}
			
			if (Plant > 100) 
			{
				Animal = Animal + 1;
			}
			
			if (Plant < 100 && Animal > 0) {
			Animal = Animal - 1;
			}
	
			if(Animal > 50) 
			{
				Human = Human + 1;
			}
			if (Animal < 50 && Human > 0) {
			Human = Human - 1;
			}
			// Once a sighting timer passes 5000 frames, every tick removes 100 Humans, and Human
			// can go negative.
			if(ExoplanetTimer > 5000)
			{
				Human = Human - 100;
			}
			if(ExoplanetBTimer > 5000)
			{
				Human = Human - 100;
			}
			
			if(Human > 100) 
			{
				Religion = Religion + 1;
			}
			if (Human < 100 && Religion > 0) {
			Religion = Religion - 1;
			}
			
			if(Religion > 0 && Technology > Religion) 
			{
				Religion = Religion - 1;
			}
			
			// With Human over 100, Religion over 100 adds one Technology and Technology over 100
			// adds another, so Technology can gain 2 per tick.
			if(Human > 100) 
			{
				if(Religion > 100)
				{
				Technology = Technology + 1;	
				}
				if(Technology > 100)
				{
				Technology = Technology + 1;
				Religion = Religion - 1;	
				}
				
			}
			
			if(Technology > 100 && Religion > Technology)
			{
				Rocket01 = 1;	
			}
			
			//SolarStorm Stuff
			if(SolarStorm == 1)
			{
				Warmth = Warmth + 10;	
			}
			
		}
		
		// Checked every frame; higher thresholds overwrite lower ones, so Technology 850 leaves
		// MoonBase at 3.
		if(Technology > 550)
		{
			MoonBase = 2;
		}
		if(Technology > 800)
		{
			MoonBase = 3;
		}
		if(Technology > 900)
		{
			MoonBase = 4;
		}
		
		// These timers count frames, not seconds, so the 5000 limit above depends on frame rate.
		if(ExoplanetSighted == 1)
		{
			ExoplanetTimer = ExoplanetTimer + 1;
		}
		if(ExoplanetBSighted == 1)
		{
			ExoplanetBTimer = ExoplanetBTimer + 1;
		}
		
	}
	
}

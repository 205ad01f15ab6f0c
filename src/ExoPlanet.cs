using UnityEngine;

/// <summary>
/// After Technology passes 285 the object drifts along the camera's x axis and is removed after
/// 1500 counted frames; a click sets ExoplanetSighted.
/// </summary>
public class ExoPlanet : MonoBehaviour {
	public float PlanetTimer;
	
	// Update is called once per frame
	void Update () {
		if(GameData.Technology > 285)
		{
			PlanetTimer = PlanetTimer + 1;
			transform.Translate(Time.deltaTime * 100, 0, 0, Camera.main.transform);
		}
		if(PlanetTimer > 1500)
		{
			
			Destroy(transform.gameObject); 
			
		}
	}
	
	void OnMouseDown()
	{
		GameData.ExoplanetSighted = 1;
	}
}

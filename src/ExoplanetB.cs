using UnityEngine;

/// <summary>
/// After Technology passes 485 the object drifts along the camera's x axis and is removed after
/// 1500 counted frames; a click sets ExoplanetBSighted.
/// </summary>
public class ExoplanetB : MonoBehaviour {
	public float PlanetTimer;
	
	// Update is called once per frame
	void Update () {
		if(GameData.Technology > 485)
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
		GameData.ExoplanetBSighted = 1;
	}
}

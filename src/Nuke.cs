using UnityEngine;

public class Nuke : MonoBehaviour {
	
	public GameObject spawnedObject;
	
	public float StartTimer;
	
	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		// Counts frames up to 200, arming the trigger after 100 frames.
		if(StartTimer < 200)
		{
			StartTimer = StartTimer + 1;
		}
		
	}
	void OnTriggerEnter(Collider hit)
	{
		// Ignores contacts during the first 100 frames so an early overlap does not detonate it.
		if(StartTimer > 99 && hit.gameObject.tag =="HomePlanet")
		{
        Instantiate(spawnedObject, transform.position, Quaternion.identity);
        Destroy(transform.gameObject);
		}
	}
}

using UnityEngine;

public class CameraZoom : MonoBehaviour {
	
	public int min ;
	public int max ;
	
	public float zoomSpeed  = 20;
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
			float scale = Input.GetAxis("Mouse ScrollWheel");
			if(scale != 0)
			{
				// Field of view is kept within min and max after every scroll step.
				GetComponent<Camera>().fieldOfView = Mathf.Clamp(GetComponent<Camera>().fieldOfView+scale * zoomSpeed, min, max);
			}
	}
}

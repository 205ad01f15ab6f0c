using UnityEngine;

/// <summary>
/// A click pushes the rigidbody backward along its facing and turns on gravity.
/// </summary>
public class MouseClick : MonoBehaviour {
	
	void OnMouseDown()
	{
		GetComponent<Rigidbody>().AddForce(-transform.forward * 500);
		GetComponent<Rigidbody>().useGravity = true;
		Debug.Log("Clicked it");
	}
}

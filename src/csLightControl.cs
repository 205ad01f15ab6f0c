/*
 * Once Delay seconds have passed since the component began updating, the light dims by Down per
 * second until it reaches zero.
 */
using UnityEngine;
[RequireComponent(typeof(Light))]

public class csLightControl : MonoBehaviour {
	public Light _lihgt;
	private float _time = 0;
	public float Delay = 0.5f;
	public float Down = 1;
	void Update () {
	
		_time += Time.deltaTime;
		if(_time > Delay)
		{
			if(_lihgt.intensity > 0)
				_lihgt.intensity -= Time.deltaTime * Down;
		// Clamps the last step's overshoot back to exactly 0.
		if(_lihgt.intensity <= 0)
				_lihgt.intensity = 0;
		}
	}
}

using UnityEngine;

public class MenuBackground : MonoBehaviour {
	public SpriteRenderer bkg;
	public float AlphaGrow;
	public float AmountGrow;
	public float Timing;
	public float Timer;
	
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		// Counts frames, so fade start and speed depend on frame rate.
		Timing = Timing +1;
		// Alpha may overshoot 1 by up to one AmountGrow step.
		if(Timing > Timer && AlphaGrow < 1)
		{
			AlphaGrow = AlphaGrow + AmountGrow;
			bkg.color = new Color(1, 1, 1, AlphaGrow);
		}
	}
}

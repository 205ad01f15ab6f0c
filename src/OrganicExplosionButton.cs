using UnityEngine;

/// <summary>
/// Clicks alternate: one sets OrganicExplosion to 1, the next resets it to 2 and adds 1000 Plant.
/// </summary>
public class OrganicExplosionButton : MonoBehaviour {
	
	void OnMouseDown()
	{
		if(GameData.OrganicExplosion == 1) 
		{
			GameData.OrganicExplosion = 2;
			GameData.Plant = GameData.Plant + 1000;	
		}
		else
		{
			GameData.OrganicExplosion = 1;
		}
		
	}
}

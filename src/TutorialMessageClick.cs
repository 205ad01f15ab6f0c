using UnityEngine;

/// <summary>
/// Each click advances TutorialMessages.MessageForPlayer by one.
/// </summary>
public class TutorialMessageClick : MonoBehaviour {
	void OnMouseDown()
	{
		TutorialMessages.MessageForPlayer++;
	}
}

/*
 * Shows tutorial text on this object's TextMesh, picked by a public static step counter. Start
 * shows a welcome line and resets the counter to 0. Update checks the counter each frame and
 * writes the matching message. Step 26 loads the main menu instead of showing text.
 */
using UnityEngine; 

public class TutorialMessages: MonoBehaviour {
/// <summary>
/// Static, so one value is shared by every instance and keeps its value across scene loads. Values
/// outside 1 to 26 leave the current text in place.
/// </summary>
public static int MessageForPlayer = 0;
void Start () {
GetComponent<TextMesh>().text = "Welcome to the YOU ARE GOD tutorial.";
// The reset matters because the static value persists. Without it, reopening the tutorial would
// resume at the old step. A leftover 26 would send the player straight back to the menu.
MessageForPlayer = 0; 
}
// Update is called once per frame
void Update () {
// Each check is a separate if on a distinct value, so at most one matches per frame. While the
// counter stays at a value, the same text is written again every frame.
if (MessageForPlayer==1) {
	GetComponent<TextMesh>().text = "You have just created a planet.";
} 
if (MessageForPlayer==2) {
GetComponent<TextMesh>().text = "If you care for it, life will grow...";
} 
if (MessageForPlayer==3) {
GetComponent<TextMesh>().text = "...and perhaps sentient life will develop.";
} 
if (MessageForPlayer==4) {
GetComponent<TextMesh>().text = "Will they worship you?";
} 
if (MessageForPlayer==5) {
GetComponent<TextMesh>().text = "Only time will tell...";
} 
if (MessageForPlayer==6) {
GetComponent<TextMesh>().text = "First you will need to warm the planet.";
} 
if (MessageForPlayer==7) {
GetComponent<TextMesh>().text = "Tap the Sun in the top left corner.";
} 
if (MessageForPlayer==8) {
GetComponent<TextMesh>().text = "Now the warming process has begun.";
} 
if (MessageForPlayer==9) {
GetComponent<TextMesh>().text = "To warm up the planet quickly, use the Solar Storm in the bottom left corner.";
} 
if (MessageForPlayer==10) {
GetComponent<TextMesh>().text = "Not too much! Be sure to turn it off before you burn up the planet.";
}
if (MessageForPlayer==11) {
GetComponent<TextMesh>().text = "For life to develop, the planet will need moisture.";
} 
if (MessageForPlayer==12) {
GetComponent<TextMesh>().text = "Tap the Rain icon in the top right corner to start a gentle rain shower.";
} 
if (MessageForPlayer==13) {
GetComponent<TextMesh>().text = "The Thunderstorm icon in the bottom right corner will drench the planet.";
} 
if (MessageForPlayer==14) {
GetComponent<TextMesh>().text = "Be careful. Too much rain may flood the planet.";
} 
if (MessageForPlayer==15) {
GetComponent<TextMesh>().text = "It may show off your Godly might, but it can destroy much of the existing life.";
} 
if (MessageForPlayer==16) {
GetComponent<TextMesh>().text = "The thermometer on the left will show the temperature of the planet.";
} 
if (MessageForPlayer==17) {
GetComponent<TextMesh>().text = "Try to keep it in the green for an optimal environment for life to develop.";
} 
if (MessageForPlayer==18) {
GetComponent<TextMesh>().text = "Once the planet has plants, animals can form.";
} 
if (MessageForPlayer==19) {
GetComponent<TextMesh>().text = "Once the planet has animals, sentient life can form.";
} 
if (MessageForPlayer==20) {
GetComponent<TextMesh>().text = "Once the planet has sentient life, religion can form.";
} 
if (MessageForPlayer==21) {
GetComponent<TextMesh>().text = "Once the planet has religion, it can develop technology.";
} 
if (MessageForPlayer==22) {
GetComponent<TextMesh>().text = "When technology is high enough, the people may be interested in space.";
} 
if (MessageForPlayer==23) {
GetComponent<TextMesh>().text = "They may wish to colonize the moon, or even other planets.";
} 
if (MessageForPlayer==24) {
GetComponent<TextMesh>().text = "They may fight each other for your favor, or lose faith in you entirely.";
}
if (MessageForPlayer==25) {
GetComponent<TextMesh>().text = "Have fun being God.";
}

// Comes after the last message, 25. The scene is requested by name and would be requested again on
// each frame that the counter is still 26.
if (MessageForPlayer == 26) {		
Application.LoadLevel ("MainMenu"); 		
}

}

}

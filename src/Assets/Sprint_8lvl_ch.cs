/*
 * Shows the level 8 details panel while the static activ flag is set. The panel lists three fixed
 * times, the best time saved under "newTime8" and two images. Start swaps cameras and loads
 * "8th_level", and Back reopens SprintChoose's menu.
 */
using UnityEngine;

public class Sprint_8lvl_ch : MonoBehaviour 
{
	[System.NonSerialized]
	public static bool activ; 
	public Texture Image; 
	public Texture time;  
	private GUIStyle myStyle = new GUIStyle(); 
	public float bestTime;
	public Texture back;
	public Texture start;
	public GameObject camera1;
	public GameObject camera2;
	void Start () 
	{ 
        // Each scene load starts with the panel hidden.
        activ = false; 

	}
	
	void OnGUI () {

		 // Re-read on every GUI call. An absent key gives 0. Unlock reads this key with a 70.9
		 // threshold to open Lock9.
		 bestTime = PlayerPrefs.GetFloat("newTime8");

		 myStyle.fontSize = 25;
		 myStyle.normal.textColor = Color.white;
		 myStyle.fontStyle= FontStyle.Bold;
		 
		 if (activ == true ) {
		 	
		 	GUI.Label(new Rect(Screen.width / 2 - 250, Screen.height / 2 - 110, 360, 50), "77.800 sec", myStyle);
		 	GUI.Label(new Rect(Screen.width / 2 - 250, Screen.height / 2 - 50, 360, 50), "79.500 sec", myStyle);
		 	
		 	GUI.Label(new Rect(Screen.width / 2 - 250, Screen.height / 2 +  10, 360, 50), "81.200 sec", myStyle);
		 	
		 	GUI.Label(new Rect(Screen.width / 2 , Screen.height / 2 - 160, 360, 50), "BEST TIME: " + bestTime.ToString(), myStyle);

		 	GUI.Box(new Rect(Screen.width / 2 ,Screen.height / 2 - 130,360, 185),Image);
		 	
		 	GUI.Label(new Rect(Screen.width / 2 - 320 ,Screen.height / 2 - 130,360, 185),time);

		 // Make the first button. If it is pressed, the level will be loaded

	     if (GUI.Button(new Rect(Screen.width / 2 + 100, Screen.height / 2 + 80, 200, 60), start)) 
		{
			
			// Active cameras are swapped, and the panel is hidden, before the load call.
			camera1.active = false;
			camera2.active = true;
			activ = false;
		 	 
		 Application.LoadLevel("8th_level");
		 
		} 
		
		// Make the second button. 
	   if (GUI.Button(new Rect(Screen.width / 2 - 320, Screen.height / 2 + 80, 200, 60),  back)) 
		{
			// Returns to the sprint menu by clearing this panel's flag and raising SprintChoose's.
			SprintChoose.off=true;
			activ = false;
		 SprintChoose.OptionsGUI = true;
		 	
		}
		 }
		
	}
}

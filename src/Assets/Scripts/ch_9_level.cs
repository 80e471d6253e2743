/*
 * Shows a level detail panel with three medal times, the best time under "newTime9", and start and
 * back buttons. It draws only while the static activ is true. Its back button returns to
 * Champ_1_choose rather than Champ_2_choose.
 */
using UnityEngine;

 [System.Serializable]

public class ch_9_level : MonoBehaviour {
		[System.NonSerialized]
		public	static bool activ;
				public	Texture Image;
				public	Texture time;
				public	Texture back;
				public	Texture start;
				public	GameObject camera1;
				public	GameObject camera2;
				public	Texture medalGold;
				public	Texture medalSilver;
				public	Texture medalBronze;
				public	float bestTime2;
	private	GUIStyle myStyle = new GUIStyle();
				public	float bestTime;
	
	public void Start () {
		// activ is static and would otherwise keep its value from an earlier scene.
		activ = false;
	}
	
	public void OnGUI () 
	{
		bestTime = PlayerPrefs.GetFloat("newTime9");
		myStyle.fontSize = 25;
		myStyle.normal.textColor = Color.white;
		myStyle.fontStyle = FontStyle.Bold;	
		
		if(	activ == true)
		{
			GUI.Label (new Rect (Screen.width/2 - 250 , Screen.height/2 - 110, 360, 50), "51.500 sec", myStyle);
			
			GUI.Label (new Rect (Screen.width/2 - 250 , Screen.height/2 - 50, 360, 50), "52.800 sec", myStyle);
			
			GUI.Label (new Rect (Screen.width/2 - 250 , Screen.height/2 + 10, 360, 50), "55.150 sec", myStyle);
			
			    GUI.Label (new Rect (Screen.width/2, Screen.height/2 - 160, 360, 50), "BEST TIME: " + bestTime, myStyle);	
			
			    GUI.Box (new Rect (Screen.width/2, Screen.height/2 - 130 , 360, 185), Image);
			
			bestTime2 = PlayerPrefs.GetFloat("newTime9");
			
			// Gold is at or under 51.5, silver is above that up to 52.8, and bronze goes up to
			// 55.15; for example 52.0 shows silver. A value of 0 (no record) gets no medal.
			if(bestTime2 <= 51.5f && bestTime2!=0)
			GUI.Box (new Rect (Screen.width/2 , Screen.height/2 - 130, 60, 60), medalGold);
			
			if(bestTime2 <= 52.8f && bestTime2 > 51.5f && bestTime2!=0)
			GUI.Box (new Rect (Screen.width/2 , Screen.height/2 - 130, 60, 60), medalSilver);
			
			if(bestTime2 <= 55.15f && bestTime2 > 52.8f && bestTime2 !=0)
			GUI.Box (new Rect (Screen.width/2 , Screen.height/2 - 130, 60, 60), medalBronze);
			
			GUI.Label (new Rect (Screen.width/2 - 320 , Screen.height/2 - 130, 360 , 185),time);
			
			
					// Swaps the cameras and clears activ, then loads the "9th_level" scene by
					// name.
					if (GUI.Button(new Rect(Screen.width /2 + 100, Screen.height / 2 + 80, 200, 60), start))
					{
						camera1.active = false;
						camera2.active = true;
						activ=false;
						Application.LoadLevel("9th_level");	
					}
			
			if (GUI.Button(new Rect(Screen.width /2 - 320, Screen.height / 2 + 80, 200, 60), back))
				{	
					// Reopens the Champ_1_choose menu by setting both of its static flags.
					Champ_1_choose.off=true;
					activ=false;
					Champ_1_choose.OptionsGUI=true;
				}
			
		}
	}
}

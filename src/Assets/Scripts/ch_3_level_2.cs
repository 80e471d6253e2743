/*
 * Shows the detail panel for level 3 of this championship: medal times, the best time read from
 * "newTime_tri_M_1", and buttons to start the level or go back. It draws only while the static
 * activ is true, which Champ_2_choose sets when level 3 is chosen. Its 73.50 silver mark is the
 * limit Champ_2_choose uses to unlock level 4.
 */
using UnityEngine;

 [System.Serializable]

public class ch_3_level_2 : MonoBehaviour {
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
		bestTime = PlayerPrefs.GetFloat("newTime_tri_M_1");
		myStyle.fontSize = 25;
		myStyle.normal.textColor = Color.white;
		myStyle.fontStyle = FontStyle.Bold;	
		
		if(	activ == true)
		{
			GUI.Label (new Rect (Screen.width/2 - 250 , Screen.height/2 - 110, 360, 50), "70.000 sec", myStyle);
			
			GUI.Label (new Rect (Screen.width/2 - 250 , Screen.height/2 - 50, 360, 50), "73.500 sec", myStyle);
			
			GUI.Label (new Rect (Screen.width/2 - 250 , Screen.height/2 + 10, 360, 50), "77.650 sec", myStyle);
			
			    GUI.Label (new Rect (Screen.width/2, Screen.height/2 - 160, 360, 50), "BEST TIME: " + bestTime, myStyle);	
			
			    GUI.Box (new Rect (Screen.width/2, Screen.height/2 - 130 , 360, 185), Image);
			
			bestTime2 = PlayerPrefs.GetFloat("newTime_tri_M_1");
			
			// Gold is at or under 70.00, silver is above that up to 73.50, and bronze goes up to
			// 77.65; for example 72.0 shows silver. A stored 0 means no record and gets no medal.
			if(bestTime2 <= 70.00f && bestTime2!=0)
			GUI.Box (new Rect (Screen.width/2 , Screen.height/2 - 130, 60, 60), medalGold);
			
			if(bestTime2 <= 73.50f && bestTime2 > 70.00f && bestTime2!=0)
			GUI.Box (new Rect (Screen.width/2 , Screen.height/2 - 130, 60, 60), medalSilver);
			
			if(bestTime2 <= 77.65f && bestTime2 > 73.50f && bestTime2 !=0)
			GUI.Box (new Rect (Screen.width/2 , Screen.height/2 - 130, 60, 60), medalBronze);
			
			GUI.Label (new Rect (Screen.width/2 - 320 , Screen.height/2 - 130, 360 , 185),time);
			
			
					// Swaps the cameras and clears activ before loading the "Tri_M_1_level" scene.
					if (GUI.Button(new Rect(Screen.width /2 + 100, Screen.height / 2 + 80, 200, 60), start))
					{
						camera1.active = false;
						camera2.active = true;
						activ=false;
						Application.LoadLevel("Tri_M_1_level");	
					}
			
			if (GUI.Button(new Rect(Screen.width /2 - 320, Screen.height / 2 + 80, 200, 60), back))
				{	
					// Setting both Champ_2_choose flags brings back the level grid together with
					// level 1 and its back button.
					Champ_2_choose.off=true;
					activ=false;
					Champ_2_choose.OptionsGUI=true;
				}
			
		}
	}
}

/*
 * Draws a level-select grid for a championship with Unity's immediate-mode GUI and hands control
 * to per-level detail panels through shared static flags. Releasing the mouse on this object with
 * is_NewGame set turns on OptionsGUI and freezes game time. OnGUI draws level 1 and a back button
 * while OptionsGUI is true, and levels 2 to 9 while off is true. Each of levels 2 to 9 unlocks
 * once its best time stored in PlayerPrefs is positive and at or under a fixed limit. Choosing a
 * level clears both flags and sets that level panel's static activ, and the panel's back button
 * sets them again.
 */
using UnityEngine;
 
 [RequireComponent (typeof (AudioSource))]
 [ExecuteInEditMode]
 [System.Serializable]


public class Champ_2_choose : MonoBehaviour  {
		[System.NonSerialized]
		public	static bool activ;
				public	AudioClip TouchIn;
				public	AudioClip TouchOut;
				public	string LevelName;
				public	bool is_NewGame;
				public	bool is_Options;
		[System.NonSerialized]
		public	static bool OptionsGUI;
				public	Texture backbutton;
				public	bool Lock2;
		[System.NonSerialized]
		public	static bool Lock3;
		[System.NonSerialized]
		public	static bool Lock4;
		[System.NonSerialized]
		public	static bool Lock5;
		[System.NonSerialized]
		public	static bool Lock6;
		[System.NonSerialized]
		public	static bool Lock7;
		[System.NonSerialized]
		public	static bool Lock8;
		[System.NonSerialized]
		public	static bool Lock9;
		[System.NonSerialized]
		public	static bool off;
				public	bool is_Exit;
				public	GameObject camera1;
				public	GameObject camera2;
				public	bool paused;
				public	Texture button1;
				public	Texture button2;
				public	Texture button3;
				public	Texture button4;
				public	Texture button5;
				public	Texture button6;
				public	Texture button7;
				public	Texture button8;
				public	Texture button9;
				public	Texture lock_button2;
				public	Texture lock_button3;
				public	Texture lock_button4;
				public	Texture lock_button5;
				public	Texture lock_button6;
				public	Texture lock_button7;
				public	Texture lock_button8;
				public	Texture lock_button9;
				public	GUIText level_2UnText;
		[System.NonSerialized]
		public	static float saveLock;
		
	
	/// <summary>
	/// Runs every frame and, because of ExecuteInEditMode, also in the editor, so camera1 stays on
	/// and camera2 off while this object is enabled.
	/// </summary>
	public void Update ()
	{
		camera1.active=true;
		camera2.active=false;
		
		saveLock = PlayerPrefs.GetFloat("lock");
		
	}
	
	public void OnMouseDown() 
	{
		 audio.PlayOneShot(TouchIn);
	}
	
	/// <summary>
	/// Time.timeScale is set to 0 to pause play, but OnGUI still handles clicks, so the menu keeps
	/// working.
	/// </summary>
	public void OnMouseUp() 
	{
		audio.PlayOneShot(TouchOut);
		
		if (is_NewGame)
						{
							Timer.vorota=0;
							OptionsGUI=true;
							Time.timeScale=0;
							paused=true;
						}
	}
	
	/// <summary>
	/// Unlocks are only ever set to true inside OnGUI, so this is the one place they go back to
	/// false; the static ones keep their values across scenes until this runs again.
	/// </summary>
	public void Start () 
		
	{
		Lock2=false;
		Lock3=false;
		Lock4=false;
		Lock5=false;
		Lock6=false;
		Lock7=false;
		Lock8=false;
		Lock9=false;
	}
	
		public void OnGUI () 
	{
		// Levels 2 to 9 are drawn only while off is true, independently of OptionsGUI.
		if(off == true)
		{	
		//level 2
		float bestTime2 = PlayerPrefs.GetFloat("newTime5");
		// PlayerPrefs.GetFloat returns 0 for a missing key, so the > 0 test keeps a level locked
		// until a time is saved; for example a saved 68.5 unlocks it, while 70 leaves it locked.
		if(bestTime2 <= 68.95f && bestTime2 > 0)
		Lock2=true;
		
		if(	Lock2== true)
		{
				if (GUI.Button(new Rect(Screen.width /2 - 320, Screen.height / 2 - 50, 200, 60), button2))
				{
					OptionsGUI=false;
					off=false;
					ch_2_level_2.activ=true;
				}
		}
		else if(Lock2==false)
		{
			// The locked button is still clickable, and a click only writes a hint into
			// level_2UnText.
			if (GUI.Button(new Rect(Screen.width /2 - 320, Screen.height / 2 - 50, 200, 60), lock_button2))
			level_2UnText.text="For unlock 2nd level ride 1st level for 38.700 sec";
		}
		//END
		
		//level 3
		float bestTime3 = PlayerPrefs.GetFloat("newTime_tri_4");
		if(bestTime3 <= 83.65f && bestTime3 > 0)
		Lock3=true;
		
		if(	Lock3== true)
		{
				// Buttons form three columns at -320, -95 and +130 pixels from the screen centre,
				// with rows at -130, -50 and +30; levels 1 to 3 fill the left column.
				if (GUI.Button(new Rect(Screen.width /2 - 320, Screen.height / 2 +30 , 200, 60), button3))
				{
					OptionsGUI=false;
					off=false;
					ch_3_level_2.activ=true;
				}
		}
		else if(Lock3==false)
		{
			if (GUI.Button(new Rect(Screen.width /2 - 320, Screen.height / 2 + 30, 200, 60), lock_button3))
			level_2UnText.text="For unlock 3rd level collect 350 gold";
		}
		
		//END
		
		//level 4
		float bestTime4 = PlayerPrefs.GetFloat("newTime_tri_M_1");
		if(bestTime4 <= 73.50f && bestTime4 > 0)
		Lock4=true;
		
		if(	Lock4== true)
		{
				if (GUI.Button(new Rect(Screen.width /2 - 95, Screen.height / 2 - 130, 200, 60), button4))
				{
					OptionsGUI=false;
					off=false;
					ch_4_level_2.activ=true;
				}
		}
		else if(Lock4==false)
		{
			if (GUI.Button(new Rect(Screen.width /2 - 95, Screen.height / 2 - 130, 200, 60), lock_button4))
			level_2UnText.text="For unlock 4th level collect 400 gold";
		}
		//END
		
		//level 5
		float bestTime5 = PlayerPrefs.GetFloat("newTime_tri_5");
		if(bestTime5 <= 97.55f && bestTime5 > 0)
		Lock5=true;
		
		if(	Lock5== true)
		{
				if (GUI.Button(new Rect(Screen.width /2 - 95, Screen.height / 2 - 50, 200, 60), button5))
				{
					OptionsGUI=false;
					off=false;
					ch_5_level_2.activ=true;
				}
		}
		else if(Lock5==false)
		{
			if (GUI.Button(new Rect(Screen.width /2 - 95, Screen.height / 2 - 50, 200, 60), lock_button5))
			level_2UnText.text="For unlock 5th level collect 450 gold";
		}
		//END
		
		//level 6
		float bestTime6 = PlayerPrefs.GetFloat("newTime_tri_M_2");
		if(bestTime6 <= 66.30f && bestTime6 > 0)
		Lock6=true;
		
		if(	Lock6== true)
		{
				if (GUI.Button(new Rect(Screen.width /2 - 95, Screen.height / 2 + 30, 200, 60), button6))
				{
					OptionsGUI=false;
					off=false;
					ch_6_level_2.activ=true;
				}
		}
		else if(Lock6==false)
		{
			if (GUI.Button(new Rect(Screen.width /2 - 95, Screen.height / 2 + 30, 200, 60), lock_button6))
			level_2UnText.text="For unlock 6th level collect 500 gold";
		}
		//END
		
		//level 7
		float bestTime7 = PlayerPrefs.GetFloat("newTime8");
		if(bestTime7 <= 79.50f && bestTime7 > 0)
		Lock7=true;
		
		if(	Lock7== true)
		{
				if (GUI.Button(new Rect(Screen.width /2 + 130, Screen.height / 2 - 130, 200, 60), button7))
				{
					OptionsGUI=false;
					off=false;
					ch_7_level_2.activ=true;
				}
		}
		else if(Lock7==false)
		{
			if (GUI.Button(new Rect(Screen.width /2 + 130, Screen.height / 2 - 130, 200, 60), lock_button7))
			level_2UnText.text="For unlock 7th level collect 550 gold";
		}
		//END
		
		//level 8
		float bestTime8 = PlayerPrefs.GetFloat("newTime_tri_6");
		if(bestTime8 <= 50.15f && bestTime8 > 0)
		Lock8=true;
		
		if(	Lock8== true)
		{
				if (GUI.Button(new Rect(Screen.width /2 + 130, Screen.height / 2 - 50, 200, 60), button8))
				{
					OptionsGUI=false;
					off=false;
					ch_8_level_2.activ=true;
				}
		}
		else if(Lock8==false)
		{
			if (GUI.Button(new Rect(Screen.width /2 + 130, Screen.height / 2 - 50, 200, 60), lock_button8))
			level_2UnText.text="For unlock 8th level collect 600 gold";
		}
		//END
		
		//level 9
		float bestTime9 = PlayerPrefs.GetFloat("newTime_tri_M_3");
		if(bestTime9 <= 52.35f && bestTime9 > 0)
		Lock9=true;
		
		if(	Lock9== true)
		{
				if (GUI.Button(new Rect(Screen.width /2 + 130, Screen.height / 2 + 30, 200, 60), button9))
				{
					OptionsGUI=false;
					off=false;
					ch_9_level_2.activ=true;
				}
		}
		else if(Lock9==false)
		{
			if (GUI.Button(new Rect(Screen.width /2 + 130, Screen.height / 2 + 30, 200, 60), lock_button9))
			level_2UnText.text="For unlock 9th level collect 650 gold";
		}
		//END
			
		}
		
		
		
		// Level 1 has no unlock check and shows whenever OptionsGUI is true.
		if(OptionsGUI == true)
		{
		
			//level 1

				if (GUI.Button(new Rect(Screen.width /2 - 320, Screen.height /2 - 130, 200, 60), button1))
				{
					OptionsGUI=false;
					off=false;
					ch_1_level_2.activ=true;
				}
				
					// Goes back to the parent Championship_choose menu by turning this menu's
					// flags off and that menu's on.
					if (GUI.Button(new Rect(Screen.width /9 - 70, Screen.height / 2 + 100, 60, 60), backbutton))
				{	
					off=false;
					OptionsGUI=false;
					Championship_choose.off=true;
					Championship_choose.OptionsGUI=true;
				}

		}////END OF OPTIONS GUI
		
	}	///END OF ON GUI
}

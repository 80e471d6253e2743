/*
 * Runs a level-select menu that sells level unlocks for coins and hands the player to a per-level
 * panel. Start turns the saved "lock" count into the static Lock2..Lock9 flags, then runs a
 * purchase chain that spends "coins" from PlayerPrefs. OnMouseUp opens the menu and freezes time,
 * and OnGUI draws the buttons while the static OptionsGUI flag is set. MyChooseMountain and Unlock
 * read and write the same "lock" key, so they all share one unlock count.
 */
using UnityEngine;

[ExecuteInEditMode]
[RequireComponent(typeof(AudioSource))]
public class MyChooseCanyon : MonoBehaviour 
{
	public string LevelName;
	
	public bool is_NewGame;
	public bool is_Options;

	[System.NonSerialized]
		public static bool OptionsGUI;
	
	public Texture backbutton;
	
	/// <summary>
	/// Static, so these flags are shared by every instance and outlive scene loads; Start only ever
	/// sets them true, so a flag set earlier in the session stays set.
	/// </summary>
	[System.NonSerialized]
		public static bool  Lock2; 
	[System.NonSerialized]
		public static bool  Lock3; 
	[System.NonSerialized]
		public static bool  Lock4; 
	[System.NonSerialized]
		public static bool  Lock5; 
	[System.NonSerialized]	
		public static bool  Lock6; 
	[System.NonSerialized]
		public static bool  Lock7; 
	[System.NonSerialized]
		public static bool  Lock8; 
	[System.NonSerialized]
		public static bool  Lock9; 
	
	public bool is_Exit;
	
	public bool paused;
	
	public Texture button1;
	public Texture button2;
	public Texture button3;
	public Texture button4;
	public Texture button5;
	public Texture button6;
	public Texture button7;
	public Texture button8;
	public Texture button9;
	
	public Texture lock_button2;
	public Texture lock_button3;
	public Texture lock_button4;
	public Texture lock_button5;
	public Texture lock_button6;
	public Texture lock_button7;
	public Texture lock_button8;
	public Texture lock_button9;
	
	public GUIText level_2UnText;
	
	public float money;
	/// <summary>
	/// Number of unlocked levels as stored under "lock", read and written with the PlayerPrefs
	/// float calls.
	/// </summary>
	public float saveLock;
	
	void Start()
	{	
		OptionsGUI = false;

		// A missing key reads as 0, which leaves all eight flags false.
		saveLock = PlayerPrefs.GetFloat("lock");

	
		// The thresholds add up: a count of k opens levels 2 through k+1, so a count of 3 sets
		// Lock2, Lock3 and Lock4.
		if (saveLock >= 1) Lock2 = true;
		if (saveLock >= 2) Lock3 = true;
		if (saveLock >= 3) Lock4 = true;
		if (saveLock >= 4) Lock5 = true;
		if (saveLock >= 5) Lock6 = true;
		if (saveLock >= 6) Lock7 = true;
		if (saveLock >= 7) Lock8 = true;
		if (saveLock >= 8) Lock9 = true;
		money = PlayerPrefs.GetFloat("coins");
		
		// Each purchase step needs the previous level open, the current one closed and enough
		// coins, and the steps run in order, so one Start can buy several levels. With a count of
		// 0 and 700 coins, level 2 costs 300 (400 left) and level 3 costs 350 (50 left); level 4
		// costs 400 and is not bought.
		if (Lock2 == false && money >= 300) 
		{
		
		money -= 300;
		PlayerPrefs.SetFloat("coins", money);
		
		Lock2 = true;
		// The count is re-read from storage before the increment, so the saved value is the base
		// rather than the local field.
		saveLock = PlayerPrefs.GetFloat("lock");
		saveLock ++;
		PlayerPrefs.SetFloat("lock", saveLock);
		
			// Later steps overwrite this text, so only the last purchase's message stays on
			// screen.
			level_2UnText.text = "2nd unlocked";
		
		}
		
		
		money = PlayerPrefs.GetFloat("coins");
		if (Lock2 == true && Lock3 == false && money >= 350) 
		{
		
		money -= 350;
		PlayerPrefs.SetFloat("coins", money);
		
		Lock3 = true;
		saveLock = PlayerPrefs.GetFloat("lock");
		saveLock ++;
		PlayerPrefs.SetFloat("lock", saveLock);
		
			level_2UnText.text = "3rd unlocked";
		
		}
		
		money = PlayerPrefs.GetFloat("coins");
		if (Lock3 == true && Lock4 == false && money >= 400) 
		{
		
		money -= 400;
		PlayerPrefs.SetFloat("coins", money);
		
		Lock4 = true;
		saveLock = PlayerPrefs.GetFloat("lock");
		saveLock ++;
		PlayerPrefs.SetFloat("lock", saveLock);
		
			level_2UnText.text = "4th unlocked";
		
		}
		
		money = PlayerPrefs.GetFloat("coins");
		if (Lock4 == true && Lock5 == false && money >= 450) 
		{
		
		money -= 450;
		PlayerPrefs.SetFloat("coins", money);
		
		Lock5 = true;
		saveLock = PlayerPrefs.GetFloat("lock");
		saveLock ++;
		PlayerPrefs.SetFloat("lock", saveLock);
		
			level_2UnText.text = "5th unlocked";
		
		}
		
		money = PlayerPrefs.GetFloat("coins");
		if (Lock5 == true && Lock6 == false && money >= 500) 
		{
		
		money -= 500;
		PlayerPrefs.SetFloat("coins", money);
		
		Lock6 = true;
		saveLock = PlayerPrefs.GetFloat("lock");
		saveLock ++;
		PlayerPrefs.SetFloat("lock", saveLock);
		
			level_2UnText.text = "6th unlocked";
		
		}
		
		money = PlayerPrefs.GetFloat("coins");
		if (Lock6 == true && Lock7 == false && money >= 550) 
		{
		
		money -= 550;
		PlayerPrefs.SetFloat("coins", money);
		
		Lock7 = true;
		saveLock = PlayerPrefs.GetFloat("lock");
		saveLock ++;
		PlayerPrefs.SetFloat("lock", saveLock);
		
			level_2UnText.text = "7th unlocked";
		
		}
		
		money = PlayerPrefs.GetFloat("coins");
		if (Lock7 == true && Lock8 == false && money >= 600) 
		{
		
		money -= 600;
		PlayerPrefs.SetFloat("coins", money);
		
		Lock8 = true;
		saveLock = PlayerPrefs.GetFloat("lock");
		saveLock ++;
		PlayerPrefs.SetFloat("lock", saveLock);
		
			level_2UnText.text = "8th unlocked";
		
		}
		
		money = PlayerPrefs.GetFloat("coins");
		if (Lock8 == true && Lock9 == false && money >= 650) 
		{
		
		money -= 650;
		PlayerPrefs.SetFloat("coins", money);
		
		Lock9 = true;
		saveLock = PlayerPrefs.GetFloat("lock");
		saveLock ++;
		PlayerPrefs.SetFloat("lock", saveLock);
		
			level_2UnText.text = "9th unlocked";
		
		}
	}

	/// <summary>
	/// Only the object flagged is_NewGame reacts to a release over its collider. Setting timeScale
	/// to 0 stops time-scaled updates while the menu is open.
	/// </summary>
	void OnMouseUp()
	{
		if (is_NewGame)
		{
			Timer.vorota = 0;
			OptionsGUI=true;
Time.timeScale = 0;
paused = true;
		
		}
	
	}
	
	void OnGUI()
		 {
		

		 
		 if (OptionsGUI == true ) 
		 {
		
     	     // Six 200x60 buttons in two columns, at x = width/2 - 240 and width/2 + 40 (an 80 px
     	     // gap), and rows at height/2 - 130, - 50 and + 30 (a 20 px gap). Each button closes
     	     // this menu and opens one level panel through its static activ flag. None of them
     	     // change timeScale.
     	     if (GUI.Button(new Rect(Screen.width/2 - 240, Screen.height / 2 - 130, 200, 60), button1))
   		 		{
					
						OptionsGUI = false;
						TrialLevel_1_choice.activ = true;
				 
		        }
			
	  		 if (GUI.Button(new Rect(Screen.width/2 - 240, Screen.height / 2 - 50, 200, 60), button2)) 
	   			{
			 		
						
						OptionsGUI = false;
						TrialLevel_2_choice.activ = true;
				 
		        }
	   		 if (GUI.Button(new Rect(Screen.width/2 - 240, Screen.height / 2 + 30, 200, 60), button3)) 
	    		{
			 			
						OptionsGUI = false;
						TrialLevel_3_choice.activ = true;
	
		    	}
			
	     	if (GUI.Button(new Rect(Screen.width/2 + 40, Screen.height / 2 - 130, 200, 60), button4)) 
	    		{
			 		
					OptionsGUI = false;
					TrialLevel_4_choice.activ = true;
						
	
    			}
			 
	    	if (GUI.Button(new Rect(Screen.width/2 + 40, Screen.height / 2 - 50, 200, 60), button5)) 
	    	  	{
			 		
						OptionsGUI = false;
						TrialLevel_5_choice.activ = true;
					
	
		    	}
		    
		    if (GUI.Button(new Rect(Screen.width/2 + 40, Screen.height / 2 + 30, 200, 60), button6)) 
	    		{
						OptionsGUI = false;
						TrialLevel_6_choice.activ = true;
	
				}

		  // A 60x60 button near the left edge: on a 900 px wide screen x = 100 - 70 = 30. It swaps
		  // this menu for MyChooseTrial's menu.
		  if (GUI.Button(new Rect(Screen.width / 9 - 70, Screen.height / 2 + 100,  60, 60), backbutton)) 
	    		
	    		{
					
					OptionsGUI = false;
				MyChooseTrial.OptionsGUI = true;
	
		
		   	
		   		}	
		 
		 
}}}

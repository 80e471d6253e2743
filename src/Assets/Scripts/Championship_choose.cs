/*
 * Drives the championship selection screen. Each frame it turns saved progress into unlock flags.
 * A mouse release on an object flagged as new game pauses time and opens the panel, and OnGUI then
 * draws unlocked or locked level buttons. Picking an unlocked level hands control to
 * Champ_1_choose or Champ_2_choose by setting their static off and OptionsGUI flags, and resumes
 * time. The back button loads the Menu scene. The flags are static, so other screens can open or
 * close this panel.
 */
using UnityEngine;

[ExecuteInEditMode]
[RequireComponent (typeof (AudioSource))]
public class Championship_choose : MonoBehaviour
{
	public  static bool activ;
				
	public AudioClip TouchIn;
	public AudioClip TouchOut;
	public string LevelName;
	public bool is_NewGame;
	public bool is_Options;
	public  static bool OptionsGUI;
	public Texture backbutton;
	public  static bool Lock2;
	public  static bool Lock3;
	public  static bool Lock4;
	public  static bool Lock5;
	public  static bool Lock6;
	public  static bool Lock7;
	public  static bool Lock8;
	public  static bool Lock9;
	public  static bool off;
	public bool is_Exit;
	public GameObject camera1;
	public GameObject camera2;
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

	public  static float saveLock;

	
	
	void Update()
	{
		camera1.active = true;
		camera2.active = false;
		
		// PlayerPrefs returns 0 when the lock key is absent, so a fresh save unlocks nothing. The
		// flags are only ever set true here, never cleared. For example, a saved 3 sets Lock2,
		// Lock3 and Lock4.
		saveLock = PlayerPrefs.GetFloat ("lock");
		
		if (saveLock >= 1)	Lock2 = true;
		if (saveLock >= 2)	Lock3 = true;
		if (saveLock >= 3)	Lock4 = true;
		if (saveLock >= 4)	Lock5 = true;
		if (saveLock >= 5)	Lock6 = true;
		if (saveLock >= 6)	Lock7 = true;
		if (saveLock >= 7)	Lock8 = true;
		if (saveLock >= 8)	Lock9 = true;
	}





		
				void OnMouseDown()
				{audio.PlayOneShot (TouchIn);
				}
				
				void OnMouseUp() 
				{audio.PlayOneShot (TouchOut);

					if (is_NewGame)
						{Timer.vorota = 0;
						OptionsGUI = true;
						off = true;
						// Time scale 0 freezes time-based motion while the panel is open. Choosing
						// a level in OnGUI sets it back to 1.
						Time.timeScale = 0;
						paused = true;
						}
				}
		
			void OnGUI ()
			{
				if (off == true) 
				{
				if (Lock2)
				{
					if (GUI.Button (new Rect ((Screen.width/2)-270, (Screen.height/2)-50, 200, 60), button2)) 
					{
						OptionsGUI = false;
						off = false;
						Champ_1_choose.off = true;
						Champ_1_choose.OptionsGUI = true;
						Time.timeScale = 1;
						paused = false;
					}
				}
				else if (Lock2 == false) 
				{
					// The locked button is drawn 50 pixels left of where the unlocked one sits,
					// and a click only writes an unlock hint to the shared GUIText.
					if (GUI.Button (new Rect ((Screen.width/2)-320, (Screen.height/2)-50, 200, 60), lock_button2)) 
								{
									level_2UnText.text = "For unlock 2nd level ride 1st level for 38.700 sec";
								}
							}
				
				if (Lock8)
				{
					if (GUI.Button (new Rect ((Screen.width/2)+80, (Screen.height/2)-50, 200, 60), button8)) 
					{
						OptionsGUI = false;
						off = false;
						Champ_2_choose.off = true;
						Champ_2_choose.OptionsGUI = true;
						Time.timeScale = 1;
						paused = false;
					}
				}
				else if (Lock8 == false) 
				{
					if (GUI.Button (new Rect ((Screen.width/2)+130, (Screen.height/2)-50, 200, 60), lock_button8)) 
								{
									level_2UnText.text = "For unlock 8th level collect 600 gold";
								}
				}
				}
				
				if (OptionsGUI == true)
				{
				// The back button depends only on OptionsGUI, so it is drawn even while off is
				// false. It clears both static flags before loading Menu, because statics keep
				// their values across scene loads.
				if (GUI.Button (new Rect ((Screen.width/9)-70, (Screen.height/2)+100, 60, 60), backbutton))
				{
				off = false;
				OptionsGUI = false;
				Application.LoadLevel ("Menu");
				}
				}
					}
}

/*
 * Pause menu for the free ride scene. Clicking the attached object either pauses time, or switches
 * from camera1 to camera2, and raises OptionsGUI. OnGUI then offers restart, main menu and resume
 * buttons.
 */
using UnityEngine;

[ExecuteInEditMode()]
[RequireComponent(typeof(AudioSource))]
public class MenuInGame_FR : MonoBehaviour {
	
	public AudioClip TouchIn; 
	public AudioClip TouchOut; 
	public string LevelName;
	public bool is_NewGame;
	public bool is_Options;
	public bool OptionsGUI;
	public bool is_Exit;
	
	public GameObject camera1;
	public GameObject camera2;

	public bool paused;
	
	public Texture restart;
	public Texture mainmenu;
	public Texture back;
	
	
	void Start () 
	{
		camera2.active = false;
	}
	void OnMouseDown () 
	{
		audio.PlayOneShot(TouchIn);

	}
	
	void OnMouseUp ()
	{
		audio.PlayOneShot(TouchOut);
		// The three flags are checked separately, so one object can trigger more than one action
		// per click. The is_Options path shows the menu without changing Time.timeScale.
		if (is_NewGame)
		{
			Timer.vorota = 0;
			OptionsGUI = true;
			Time.timeScale = 0;
			paused = true;
		}
		if (is_Options)
		{
			camera1.active = false;
			camera2.active = true;

			OptionsGUI = true;
		}
		if (is_Exit) 
		{
			Application.Quit();
		}
	}
	
	void OnGUI ()
	{
		if (OptionsGUI == true)
		{
			GUI.Label( new Rect ( Screen.width / 2 - 25 , Screen.height / 2 - 120, 150 , 30), "       PAUSE"); // label
			if( GUI.Button( new Rect ( Screen.width / 2 - 75, Screen.height / 2 - 100, 200, 60), restart) ) // restart button
			{
				// Time.timeScale is global and carries over scene loads, so it is set back to 1
				// before each load.
				Time.timeScale = 1;
				paused = false;
				Application.LoadLevel("FreeRide_level");
			}
			
			if( GUI.Button( new Rect ( Screen.width / 2 - 75, Screen.height / 2 - 30, 200, 60), mainmenu ) ) // quit button - to main menu
			{
				Time.timeScale = 1;
				paused = false;
				Application.LoadLevel("Menu");
			}	
			if( GUI.Button( new Rect ( Screen.width / 2 - 75, Screen.height / 2 + 70, 200, 60), back) ) // back button - resume game
			{
				OptionsGUI = false;
				Time.timeScale = 1;
				paused = false;
			}				
		}
	}
	
	
}

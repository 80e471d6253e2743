/*
 * Pause and options menu opened by clicking this object's collider. Start turns camera2 off. A
 * press plays TouchIn and a release plays TouchOut. On release, is_NewGame freezes time and shows
 * the panel; is_Options switches from camera1 to camera2 and shows the panel; is_Exit quits. OnGUI
 * draws the panel while OptionsGUI is true. Its buttons reload 7th_level with Timer7's static
 * flags and the coin flags cleared, load Menu, or close the panel.
 */
using UnityEngine;

[ExecuteInEditMode()]
[RequireComponent (typeof (AudioSource))]
public class MenuInGame_l7 : MonoBehaviour {

	public AudioClip TouchIn;
	public AudioClip TouchOut;
	
	public string LevelName;
	public bool is_NewGame=false;
	public bool is_Options=false;
	public bool OptionsGUI=false;
	
	public bool is_Exit=false;
	
	public GameObject camera1;
	public GameObject camera2;
	public bool paused=false;
	
	public Texture restart;
	
	public Texture mainmenu;
	
	public Texture back;
	

//вырубаеться вторая камера
	void Start()
	{
		camera2.active=false;
		
	}

	void OnMouseDown () {
		audio.PlayOneShot(TouchIn);
	}
//звуки кнопки и старт
	void OnMouseUp () {
		audio.PlayOneShot(TouchOut);
		
		if(is_NewGame){
			Timer.vorota=0;
			OptionsGUI=true;
			// With a time scale of 0, physics and time-scaled movement stop until a panel button
			// sets it back to 1.
			Time.timeScale = 0;
			paused=true;
		}
		
		if(is_Options){
			camera1.active=false;
			camera2.active=true;
			OptionsGUI=true;
		}
	
		if(is_Exit)
			Application.Quit();
	}
	
	void OnGUI()
	{
		if( OptionsGUI ==true)
		{
			GUI.Label(new Rect(Screen.width/2-25,Screen.height/2-120,150,30),"       PAUSE");
		
			if(GUI.Button(new Rect(Screen.width/2-75,Screen.height/2-100,200,60), restart)){
				// Time.timeScale is global and is not reset by a scene load, so it goes back to 1
				// before reloading; without this the reloaded level would stay frozen.
				Time.timeScale = 1;
				paused=false;
				Application.LoadLevel("7th_level");
				Timer7.finished=false;
				Timer7.started=false;
				
				coins.coinObjectCrossed=false;
					coins2.coinObjectCrossed2=false;
					coins3.coinObjectCrossed3=false;
					coins4.coinObjectCrossed4=false;
					coins5.coinObjectCrossed5=false;
					coins6.coinObjectCrossed6=false;
					coins7.coinObjectCrossed7=false;
					coins8.coinObjectCrossed8=false;
					coins9.coinObjectCrossed9=false;
					coins10.coinObjectCrossed10=false;
			}
		
			if(GUI.Button(new Rect(Screen.width/2-75,Screen.height/2-30,200,60), mainmenu)){
				Time.timeScale = 1;
				paused=false;
			
				Timer7.finished=false;
				Timer7.started=false;
				Application.LoadLevel("Menu");
			}	
			
			if(GUI.Button(new Rect(Screen.width/2-75,Screen.height/2+70,200,60), back)){
				OptionsGUI=false;
				Time.timeScale = 1;
				paused=false;
			
			}	
		
		}
	}
}

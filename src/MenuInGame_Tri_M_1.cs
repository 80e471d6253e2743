/*
 * Turns this object into a clickable in-game menu button. Pressing it plays TouchIn; releasing it
 * plays TouchOut and then acts on each inspector flag that is set: it pauses and opens a pause
 * panel, switches to camera2, or quits. OnGUI draws that panel while OptionsGUI is true. Its
 * buttons restore time and then reload Tri_M_1_level, load Menu, or just close the panel, and they
 * clear Timer_tri_M_1's static flags whenever a scene is loaded.
 */
using UnityEngine;

[System.Serializable]
	[RequireComponent (typeof (AudioSource))]
	[ExecuteInEditMode]
	public class MenuInGame_Tri_M_1 : MonoBehaviour{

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
		
		
		
		void  Start ()
		{
			
			// timeScale is global and survives scene loads, so a pause left at 0 is undone here.
			Time.timeScale = 1;
			camera2.active = false;

		}
		
		void OnMouseDown() {
			audio.PlayOneShot(TouchIn);
		}
		
		void OnMouseUp() {
			audio.PlayOneShot(TouchOut);
			if(is_NewGame)
			{
				Timer_tri_6.vorota = 0;
				OptionsGUI = true;
				Time.timeScale = 0;
				paused = true;
			}
			if(is_Options)
			{
				camera1.active = false;
				camera2.active = true;
				OptionsGUI = true;
			}
			if(is_Exit)
			{
				Application.Quit();
			}
		}
		

		void  OnGUI()
		{
			if(OptionsGUI == true)
			{
				GUI.Label(new Rect(Screen.width/2-25, Screen.height/2-120, 150, 30), "       PAUSE");
				if(GUI.Button(new Rect(Screen.width/2-75, Screen.height/2-100, 200, 60), restart))
				{
					Time.timeScale = 1;
					paused = false;
					Application.LoadLevel("Tri_M_1_level");
					Timer_tri_M_1.finished = false;
					Timer_tri_M_1.started = false;
				}
				
				if(GUI.Button(new Rect(Screen.width/2-75, Screen.height/2-30, 200, 60), mainmenu)) 
				{
					Time.timeScale = 1;
					paused = false;
					Timer_tri_M_1.finished = false;
					Timer_tri_M_1.started = false;
					Application.LoadLevel("Menu");
				}
				if(GUI.Button(new Rect(Screen.width/2-75, Screen.height/2+70, 200, 60), back))
				{
					OptionsGUI = false;
					Time.timeScale = 1;
					paused = false;
				}
			}
		} 
		
			void Main ()
	{
		
	}
}

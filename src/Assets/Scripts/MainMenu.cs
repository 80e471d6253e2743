/*
 * Menu button script. Each clickable object plays a touch sound on press and release, and on
 * release it runs whichever of new game, options or exit its flags select. Options swaps camera1
 * for camera2 and shows a quality panel in OnGUI, whose back button reverses the swap.
 */
using UnityEngine;

[ExecuteInEditMode]
[RequireComponent (typeof (AudioSource))]
public class MainMenu : MonoBehaviour
{
				
				public AudioClip TouchIn;
				public AudioClip TouchOut;
				public string LevelName;
				public bool is_NewGame;
				public bool is_Options;
				public bool OptionsGUI;
				public bool is_Exit;
				public GameObject camera1;
				public GameObject camera2;
		
				void Start ()
				{
				camera2.active = false;
				}
		
				void OnMouseDown()
				{audio.PlayOneShot (TouchIn);
				}
				
				void OnMouseUp() 
				{audio.PlayOneShot (TouchOut);
				
				// The three flags are checked independently, so an object with several of them set
				// runs each action in turn.
				if (is_NewGame)
				Application.LoadLevel (LevelName);

					
				if (is_Options)
				{
					camera1.active = false;
				    camera2.active = true;
				    OptionsGUI = true;
				}
					if (is_Exit)
				Application.Quit ();
				}

		
			void OnGUI ()
			{
				
			if (OptionsGUI == true)
				{
					GUI.Label (new Rect ((Screen.width/2)-25, (Screen.height/2)-31, 150, 30), "QUALITY OPTIONS");
					
				// The quality indices are positions in the project's quality list, and each takes
				// effect as soon as its button is clicked.
				if (GUI.Button (new Rect ((Screen.width/2)-25, (Screen.height/2)+0, 100, 30), "Max. Quality")) 
					{
						QualitySettings.SetQualityLevel (6);
					}
				if (GUI.Button (new Rect ((Screen.width/2)-25, (Screen.height/2)+31, 100, 30), "Normal Quality")) 
					{
						QualitySettings.SetQualityLevel (3);
					}
					
				if (GUI.Button (new Rect ((Screen.width/2)-25, (Screen.height/2)+61, 100, 30), "Low Quality")) 
					{
						QualitySettings.SetQualityLevel (1);
					}
					
				if (GUI.Button (new Rect ((Screen.width/2)-25, (Screen.height/2)+91, 100, 30), "BACK")) 
					{
						camera2.active = false;
						camera1.active = true;
						OptionsGUI = false;
					}
				
				}
			}
}

/*
 * Lets the player browse five cars, one per camera object, and pick one for later scenes. At most
 * one of the five camera objects is meant to be active at a time. Prev and next buttons step
 * through them in a ring, so cam1's prev goes to cam5 and cam5's next goes back to cam1. OnGUI
 * draws the controls for the active camera and checks that car's unlock rule against best race
 * times stored in PlayerPrefs. It writes the chosen car's number under the key "carsNumber", and a
 * back button loads the Menu scene.
 */
using UnityEngine;

public class Car_select : MonoBehaviour {
	/// <summary>
	/// Each camera object shows one car, and its index is the number the select button saves for
	/// it: cam1 saves 1, up to cam5, which saves 5.
	/// </summary>
	public GameObject cam1;		// 1st camera
	public GameObject cam2;
	public GameObject cam3;
	public GameObject cam4;
	public GameObject cam5;
	
	public bool buttons1;
	public bool buttons2;
	
	/// <summary>
	/// Number of the chosen car, 1 to 5. It is stored with PlayerPrefs.SetFloat under "carsNumber"
	/// and read back as a float into selected.
	/// </summary>
	public float carsNumber;
	
	//textures for choosing window
	public Texture back;  		// back button
	public Texture next;
	public Texture prev;
	public Texture select;
	
	/// <summary>
	/// Car number read back from PlayerPrefs on each GUI pass; the SELECTED box is drawn only when
	/// it equals the number of the car on screen.
	/// </summary>
	public float selected;
	public Texture SELECTED;
	
	/// <summary>
	/// Only cam1 starts active, so browsing opens on car 1; OnGUI draws one block per active
	/// camera, so this start state gives a single set of controls.
	/// </summary>
	void Start ()
	{
		// set first camera
		cam1.active = true;
		cam2.active = false;
		cam3.active = false;
		cam4.active = false;
		cam5.active = false;
		
		buttons1 = true;
	}
	
	void Update ()
	{
	}
	
	/// <summary>
	/// The five camera blocks are tested in order within one call. When a next button activates a
	/// later camera, that camera's block is also drawn in the same OnGUI call. A switch to an
	/// earlier camera is first drawn on the following call.
	/// </summary>
	void OnGUI ()
	{	
		// GUI window with nice cars choosing interface

		if (cam1.active == true)
		{
			// Prev from the first car wraps round to the fifth.
			if( GUI.Button( new Rect ( Screen.width /2 - 320, Screen.height / 2 + 100, 200, 60), prev) )
			{
				cam1.active = false;
				cam2.active = false;
				cam3.active = false;
				cam4.active = false;
				cam5.active = true;
			}
			// Car 1 has no unlock rule, so its select button is drawn every time.
			if( GUI.Button( new Rect ( Screen.width /2 - 100, Screen.height / 2 + 100, 200, 60), select) )
			{
				carsNumber = 1;
				PlayerPrefs.SetFloat("carsNumber", carsNumber);
			}
			if( GUI.Button( new Rect ( Screen.width /2 + 120, Screen.height / 2 + 100, 200, 60), next) )
			{
				cam1.active = false;
				cam2.active = true;
				cam3.active = false;
				cam4.active = false;
				cam5.active = false;
			}
			
			// PlayerPrefs.GetFloat gives 0 for a missing key, so until a choice has been saved, no
			// car shows the SELECTED mark.
			selected = PlayerPrefs.GetFloat("carsNumber");
			
			if (selected == 1)
				GUI.Box ( new Rect ( Screen.width /2 + 120, Screen.height / 2 - 100, 200, 60), SELECTED);
		}
		
		
		if (cam2.active == true)
		{
			if( GUI.Button( new Rect ( Screen.width /2 - 320, Screen.height / 2 + 100, 200, 60), prev) )
			{
				cam1.active = true;
				cam2.active = false;
				cam3.active = false;
				cam4.active = false;
				cam5.active = false;
			}
			
			float newTime;
			float newTime2;
			float newTime3;
			float newTime4;
			float newTime5;
			float newTime6;
			float newTime7;
			float newTime8;
			float newTime9;
			
			// Best times for the nine races are read from keys "newTime" to "newTime9". A race
			// with no saved record reads as 0.
			newTime = PlayerPrefs.GetFloat("newTime");
			newTime2 = PlayerPrefs.GetFloat("newTime2");
			newTime3 = PlayerPrefs.GetFloat("newTime3");
			newTime4 = PlayerPrefs.GetFloat("newTime4");
			newTime5 = PlayerPrefs.GetFloat("newTime5");
			newTime6 = PlayerPrefs.GetFloat("newTime6");
			newTime7 = PlayerPrefs.GetFloat("newTime7");
			newTime8 = PlayerPrefs.GetFloat("newTime8");
			newTime9 = PlayerPrefs.GetFloat("newTime9");
			
			// Car 2 unlocks only when all nine times are set (not 0) and each is at or under its
			// limit. For example, newTime 40.2 with the other eight in range shows the select
			// button. A newTime of 40.6, or any race still at 0, shows the lock text instead. The
			// first limit, 40.5, equals the silver cut-off that ch_1_level uses for level 1.
			if (newTime <= 40.500f && newTime!=0 &&
			    newTime2 <= 52.000f && newTime2!=0 &&
				newTime3 <= 46.32f && newTime3!=0  &&
				newTime4 <= 55.600f && newTime4!=0&&
				newTime5 <= 52.400f && newTime5!=0 &&
				newTime6 <= 57.600f && newTime6!=0 &&
				newTime7 <= 49.900f && newTime7!=0 &&
				newTime8 <= 52.750f && newTime8!=0 &&
				newTime9 <= 52.800f && newTime9!=0)
			{
				if( GUI.Button( new Rect ( Screen.width /2 - 100, Screen.height / 2 + 100, 200, 60), select) )
				{
					carsNumber = 2;
					PlayerPrefs.SetFloat("carsNumber", carsNumber);
				}
			}
			else
				GUI.Box ( new Rect ( Screen.width /2 - 200, Screen.height / 2 - 100, 400, 60), "To open the car receive a silver medal\n in all races in championship mode 4x4 CUP");
			
			if( GUI.Button( new Rect ( Screen.width /2 + 120, Screen.height / 2 + 100, 200, 60), next) )
			{
				cam1.active = false;
				cam2.active = false;
				cam3.active = true;
				cam4.active = false;
				cam5.active = false;
			}
			
			selected = PlayerPrefs.GetFloat("carsNumber");
			
			if (selected == 2)
				GUI.Box ( new Rect ( Screen.width /2 + 120, Screen.height / 2 - 100, 200, 60), SELECTED);
		}
	
		if (cam3.active == true)
		{
			if( GUI.Button( new Rect ( Screen.width /2 - 320, Screen.height / 2 + 100, 200, 60), prev) )
			{
				cam1.active = false;
				cam2.active = true;
				cam3.active = false;
				cam4.active = false;
				cam5.active = false;
			}
			
			float newTime;
			float newTime2;
			float newTime3;
			float newTime4;
			float newTime5;
			float newTime6;
			float newTime7;
			float newTime8;
			float newTime9;
			
			// This car reads a different mix of keys, including the "newTime_tri_*" and
			// "newTime_Ori_1" records.
			newTime = PlayerPrefs.GetFloat("newTime4");
			newTime2 = PlayerPrefs.GetFloat("newTime6");
			newTime3 = PlayerPrefs.GetFloat("newTime_tri_1");
			newTime4 = PlayerPrefs.GetFloat("newTime9");
			newTime5 = PlayerPrefs.GetFloat("newTime_Ori_1");
			newTime6 = PlayerPrefs.GetFloat("newTime_tri_3");
			newTime7 = PlayerPrefs.GetFloat("newTime3");
			newTime8 = PlayerPrefs.GetFloat("newTime_tri_2");
			newTime9 = PlayerPrefs.GetFloat("newTime7");
			
			// Only the first value, read from "newTime4", is tested. Any value under 100000 shows
			// the select button, and that includes 0 from a missing key.
			if (newTime < 100000 )
			{
				if( GUI.Button( new Rect ( Screen.width /2 - 100, Screen.height / 2 + 100, 200, 60), select) )
				{
					carsNumber = 3;
					PlayerPrefs.SetFloat("carsNumber", carsNumber);
				}
			}
			else
				GUI.Box ( new Rect ( Screen.width /2 - 200, Screen.height / 2 - 100, 400, 60), "To open the car receive a gold medal\n in all races in championship mode");
			
			if( GUI.Button( new Rect ( Screen.width /2 + 120, Screen.height / 2 + 100, 200, 60), next) )
			{
				cam1.active = false;
				cam2.active = false;
				cam3.active = false;
				cam4.active = true;
				cam5.active = false;
			}
			
			selected = PlayerPrefs.GetFloat("carsNumber");
			
			if (selected == 3)
                  GUI.Box ( new Rect ( Screen.width /2 + 120, Screen.height / 2 - 100, 200, 60), SELECTED);
		}
		
		if (cam4.active == true)
		{
			if( GUI.Button( new Rect ( Screen.width /2 - 320, Screen.height / 2 + 100, 200, 60), prev) )
			{
				cam1.active = false;
				cam2.active = false;
				cam3.active = true;
				cam4.active = false;
				cam5.active = false;
			}
			
			float newTime;
			float newTime2;
			float newTime3;
			float newTime4;
			float newTime5;
			float newTime6;
			float newTime7;
			float newTime8;
			float newTime9;
			
			newTime = PlayerPrefs.GetFloat("newTime");
			newTime2 = PlayerPrefs.GetFloat("newTime2");
			newTime3 = PlayerPrefs.GetFloat("newTime3");
			newTime4 = PlayerPrefs.GetFloat("newTime4");
			newTime5 = PlayerPrefs.GetFloat("newTime5");
			newTime6 = PlayerPrefs.GetFloat("newTime6");
			newTime7 = PlayerPrefs.GetFloat("newTime7");
			newTime8 = PlayerPrefs.GetFloat("newTime8");
			newTime9 = PlayerPrefs.GetFloat("newTime9");
			
			// Same nine keys and the same limits as car 2.
			if (newTime <= 40.500f && newTime!=0 &&
			    newTime2 <= 52.000f && newTime2!=0 &&
				newTime3 <= 46.32f && newTime3!=0  &&
				newTime4 <= 55.600f && newTime4!=0&&
				newTime5 <= 52.400f && newTime5!=0 &&
				newTime6 <= 57.600f && newTime6!=0 &&
				newTime7 <= 49.900f && newTime7!=0 &&
				newTime8 <= 52.750f && newTime8!=0 &&
				newTime9 <= 52.800f && newTime9!=0)
			{
				if( GUI.Button( new Rect ( Screen.width /2 - 100, Screen.height / 2 + 100, 200, 60), select) )
				{
					carsNumber = 4;
					PlayerPrefs.SetFloat("carsNumber", carsNumber);
				}
			}
			else
				GUI.Box ( new Rect ( Screen.width /2 - 200, Screen.height / 2 - 100, 400, 60), "To open the car receive a silver medal\n in all races in championship mode");
			
			if( GUI.Button( new Rect ( Screen.width /2 + 120, Screen.height / 2 + 100, 200, 60), next) )
			{
				cam1.active = false;
				cam2.active = false;
				cam3.active = false;
				cam4.active = false;
				cam5.active = true;
			}
			
			selected = PlayerPrefs.GetFloat("carsNumber");
			
			if (selected == 4)
				GUI.Box ( new Rect ( Screen.width /2 + 120, Screen.height / 2 - 100, 200, 60), SELECTED);
		}
		
		if (cam5.active == true)
		{	
			if( GUI.Button( new Rect ( Screen.width /2 - 320, Screen.height / 2 + 100, 200, 60), prev) )
			{
				cam1.active = false;
				cam2.active = false;
				cam3.active = false;
				cam4.active = true;
				cam5.active = false;
			}
			
			float newTime;
			float newTime2;
			float newTime3;
			float newTime4;
			float newTime5;
			float newTime6;
			float newTime7;
			float newTime8;
			float newTime9;
			
			newTime = PlayerPrefs.GetFloat("newTime");
			newTime2 = PlayerPrefs.GetFloat("newTime2");
			newTime3 = PlayerPrefs.GetFloat("newTime3");
			newTime4 = PlayerPrefs.GetFloat("newTime4");
			newTime5 = PlayerPrefs.GetFloat("newTime5");
			newTime6 = PlayerPrefs.GetFloat("newTime6");
			newTime7 = PlayerPrefs.GetFloat("newTime7");
			newTime8 = PlayerPrefs.GetFloat("newTime8");
			newTime9 = PlayerPrefs.GetFloat("newTime9");
			
			// Car 5 uses tighter limits on the same nine keys. The first limit, 38.46, equals
			// ch_1_level's gold cut-off, so a 40.0 first race that satisfies cars 2 and 4 still
			// leaves this car locked.
			if (newTime <= 38.460f && newTime!=0 &&
			    newTime2 <= 49.550f && newTime2!=0 &&
				newTime3 <= 44.000f && newTime3!=0  &&
				newTime4 <= 53.200f && newTime4!=0&&
				newTime5 <= 50.710f && newTime5!=0 &&
				newTime6 <= 55.800f && newTime6!=0 &&
				newTime7 <= 48.600f && newTime7!=0 &&
				newTime8 <= 51.000f && newTime8!=0 &&
				newTime9 <= 51.500f && newTime9!=0)
			{
				if( GUI.Button( new Rect ( Screen.width /2 - 100, Screen.height / 2 + 100, 200, 60), select) )
				{
					carsNumber = 5;
					PlayerPrefs.SetFloat("carsNumber", carsNumber);
				}
			}
			else
				GUI.Box ( new Rect ( Screen.width /2 - 200, Screen.height / 2 - 100, 400, 60), "To open the car receive a gold medal\n in all races in championship mode");
			
			// Next from the last car wraps round to the first.
			if( GUI.Button( new Rect ( Screen.width /2 + 120, Screen.height / 2 + 100, 200, 60), next) )
			{
				cam1.active = true;
				cam2.active = false;
				cam3.active = false;
				cam4.active = false;
				cam5.active = false;
			}
			
			selected = PlayerPrefs.GetFloat("carsNumber");
			
			if (selected == 5)
				GUI.Box ( new Rect ( Screen.width /2 + 120, Screen.height / 2 - 100, 200, 60), SELECTED);
		}
		
		//back button
		if( GUI.Button( new Rect ( Screen.width /9 - 70, Screen.height / 2 + 100, 60, 60), back) )
		{
			// Whatever car was last selected stays saved in PlayerPrefs when going back to the
			// menu.
			Application.LoadLevel("Menu");
		}
	}
	
		
}

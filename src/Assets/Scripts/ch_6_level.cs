/*
 * Draws the start screen for "6th_level" with Unity's IMGUI while the static activ flag is true.
 * It shows three target times, the best time saved under "newTime6", and a medal layered over the
 * preview image. The start button swaps camera1 for camera2 and loads the scene; the back button
 * clears the flag and raises two static flags on Champ_1_choose.
 */
using System;
using UnityEngine;

[Serializable]
public class ch_6_level : MonoBehaviour
{
	/// <summary>
	/// Shared across instances; Start resets it, and the panel draws only while it is true.
	/// </summary>
	[NonSerialized]
	public static bool activ = false;
		
	public Texture Image;
	public Texture time;
	public Texture back;
	public Texture start;
	
	public GameObject camera1;
	public GameObject camera2;
	
	public Texture medalGold;
	public Texture medalSilver;
	public Texture medalBronze;
	
	public float bestTime2 = 0;
	
	private GUIStyle myStyle = new GUIStyle();
	
	public float bestTime = 0;
	
	public virtual void Start()
	{
		activ = false;
	}
	public virtual void OnGUI()
	{
		// The label style is set up again on every call, and the saved time is read on every call.
		bestTime = PlayerPrefs.GetFloat("newTime6");
		
		myStyle.fontSize = 25;
		myStyle.normal.textColor = Color.white;
		myStyle.fontStyle = FontStyle.Bold;
		
		if (activ == true)
		{
			GUI.Label(new Rect(Screen.width / 2 - 250, Screen.height / 2 - 110, 360, 50), "55.800 sec", myStyle);
			GUI.Label(new Rect(Screen.width / 2 - 250, Screen.height / 2 - 50, 360, 50), "57.600 sec", myStyle);
			GUI.Label(new Rect(Screen.width / 2 - 250, Screen.height / 2 + 10, 360, 50), "59.900 sec", myStyle);
			GUI.Label(new Rect(Screen.width / 2, Screen.height / 2 - 160, 360, 50), ("BEST TIME: " + bestTime.ToString()), myStyle);
			GUI.Box(new Rect(Screen.width / 2 , Screen.height / 2 - 130 , 360, 185), Image);
			bestTime2 =  PlayerPrefs.GetFloat("newTime6");
			
			// A saved 59.95 is above 59.9, so it gets no medal; 56 is above 55.8 but within 57.6,
			// so it gets silver. 0 stands for no saved time and gets no medal.
			if (bestTime2 <= 55.8f && bestTime2 != 0) 
				GUI.Box(new Rect(Screen.width / 2, Screen.height / 2 - 130, 60, 60), medalGold);
			if (bestTime2 <= 57.6f && bestTime2 > 55.8f  && bestTime2 != 0)
  				GUI.Box(new Rect(Screen.width / 2, Screen.height / 2 - 130, 60, 60), medalSilver);
			if (bestTime2 <= 59.9f && bestTime2 > 57.6f  && bestTime2 != 0) 
				 GUI.Box(new Rect(Screen.width / 2, Screen.height / 2 - 130, 60, 60), medalBronze);
			
			GUI.Label(new Rect(Screen.width / 2 - 320, Screen.height / 2 - 130, 360, 185), time);
			 
			// Clicking start hides the panel, switches cameras and loads the named scene, in that
			// order.
			if (GUI.Button(new Rect(Screen.width / 2 + 100, Screen.height / 2 + 80, 200, 60), start)) 
			{
				camera1.active = false;
				camera2.active = true;
				activ = false;
				Application.LoadLevel("6th_level");
			}
		
			if (GUI.Button(new Rect(Screen.width / 2 - 320, Screen.height / 2 + 80, 200, 60), back)) 
			{
				Champ_1_choose.off = true;
				activ = false;
				Champ_1_choose.OptionsGUI = true;
			}
		}	
	}
	public virtual void Main()
	{
	}
}

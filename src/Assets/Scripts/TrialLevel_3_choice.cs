/*
 * Panel for the third trial, drawn only while the static activ flag is set. It lists three fixed
 * target times and the best time read from "newTime_tri_3". Its Start button switches cameras and
 * loads Tri_3_level. Its Back button hands control to the canyon menu by setting
 * MyChooseCanyon.OptionsGUI.
 */
using System;
using UnityEngine;

[Serializable]
public class TrialLevel_3_choice : MonoBehaviour
{
	[NonSerialized]
	public static bool activ;
	public Texture Image;
	public Texture time;
	public Texture back;
	public Texture start;
	public GameObject camera1;
	public GameObject camera2;
	private GUIStyle myStyle = new GUIStyle();
	public float bestTime;
	
	public virtual void Start()
	{
		activ = false;
	}
	
	public virtual void OnGUI()
	{
		// Read each GUI pass; a missing key shows as 0.
		bestTime = PlayerPrefs.GetFloat("newTime_tri_3");
		myStyle.fontSize = 25;
		myStyle.normal.textColor = Color.white;
		myStyle.fontStyle = FontStyle.Bold;
		if (activ == true)
		{
			GUI.Label(new Rect(Screen.width / 2 - 250, Screen.height / 2 - 110, 360, 50), "91.000 sec", myStyle);
			GUI.Label(new Rect(Screen.width / 2 - 250, Screen.height / 2 - 50, 360, 50), "94.350 sec", myStyle);
			GUI.Label(new Rect(Screen.width / 2 - 250, Screen.height / 2 + 10, 360, 50), "97.000 sec", myStyle);
			GUI.Label(new Rect(Screen.width / 2, Screen.height / 2 - 160, 360, 50), "BEST TIME: " + bestTime.ToString(), myStyle);
			GUI.Box(new Rect(Screen.width / 2, Screen.height / 2 - 130, 360, 185), Image);
			GUI.Label(new Rect(Screen.width / 2 - 320, Screen.height / 2 - 130, 360, 185), time);
			if (GUI.Button(new Rect(Screen.width / 2 + 100, Screen.height / 2 + 80, 200, 60), start))
			{
				// activ is cleared before loading, so the panel stays closed if this object
				// survives into the new scene.
				camera1.active = false;
				camera2.active = true;
				activ = false;
				Application.LoadLevel("Tri_3_level");
			}
			if (GUI.Button(new Rect(Screen.width / 2 - 320, Screen.height / 2 + 80, 200, 60), back))
			{
				activ = false;
				MyChooseCanyon.OptionsGUI = true;
			}
		}
	}
	
	public virtual void Main()
	{
	}
	
	
}

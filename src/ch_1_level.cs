/*
 * Shows the info panel for championship level 1 while the static activ is true, a flag that
 * Champ_1_choose sets. The panel lists the three medal target times and the stored best time under
 * "newTime", with a medal chosen from that time. It also has buttons to start the level or return
 * to the picker.
 */
using UnityEngine;

public class ch_1_level : MonoBehaviour {
	
	public static bool activ;
	
	public Texture Image;
	public Texture time;

	public Texture back;
	public Texture start;
	
	public GameObject camera1;
	public GameObject camera2;
	
	public Texture medalGold;
	public Texture medalSilver;
	public Texture medalBronze;
	
	public float bestTime2;
	
	private GUIStyle myStyle = new GUIStyle();
	
	public float bestTime;
	
	void Start () 
	{
	   activ = false;
	}
	
	void OnGUI ()
	{
		// The record and the label style are read and set again on every GUI pass, so a changed
		// record shows without reloading the scene.
		bestTime = PlayerPrefs.GetFloat("newTime");
		
		myStyle.fontSize = 25;
		myStyle.normal.textColor = Color.white;
		myStyle.fontStyle = FontStyle.Bold;
		
		if (activ == true)
		{
			GUI.Label( new Rect ( Screen.width / 2 - 250, Screen.height / 2 - 110, 360, 50), "38.460 sec", myStyle);
			GUI.Label( new Rect ( Screen.width / 2 - 250, Screen.height / 2 - 50, 360, 50), "40.500 sec", myStyle);
			GUI.Label( new Rect ( Screen.width / 2 - 250, Screen.height / 2 + 10, 360, 50), "43.200 sec", myStyle);
			
			GUI.Label( new Rect ( Screen.width / 2 - 0, Screen.height / 2 - 160, 360, 50), "BEST TIME: " + bestTime.ToString(), myStyle);
			GUI.Box ( new Rect ( Screen.width / 2 - 0, Screen.height / 2 - 130, 360, 185), Image);
			
			bestTime2 = PlayerPrefs.GetFloat("newTime");
			
			// Medal bands: gold at or under 38.460, silver above that up to 40.500, and bronze
			// above that up to 43.200. For example, 39.8 gets silver, while 44.0 and 0 (no record)
			// get no medal.
			if (bestTime2 <= 38.460f && bestTime2 != 0)
				GUI.Box ( new Rect ( Screen.width / 2 - 0, Screen.height / 2 - 130, 60, 60), medalGold);
			
			if (bestTime2 <= 40.500f && bestTime2 > 38.460f && bestTime2 != 0)
				GUI.Box ( new Rect ( Screen.width / 2 - 0, Screen.height / 2 - 130, 60, 60), medalSilver);
			
			if (bestTime2 <= 43.200f && bestTime2 > 40.500f && bestTime2 != 0)
				GUI.Box ( new Rect ( Screen.width / 2 - 0, Screen.height / 2 - 130, 60, 60), medalBronze);
			
			GUI.Label( new Rect ( Screen.width / 2 - 320, Screen.height / 2 - 130, 360, 185), time);
			
			if( GUI.Button( new Rect ( Screen.width / 2 + 100, Screen.height / 2 + 80, 200, 60), start) ) 
			{
				camera1.active = false;
				camera2.active = true;
				activ = false;
				Application.LoadLevel("1st_level");
			}
			
			// Setting off and OptionsGUI makes Champ_1_choose draw its full level grid again on
			// its next pass.
			if( GUI.Button( new Rect ( Screen.width / 2 - 320, Screen.height / 2 + 80, 200, 60), back) )
			{
				Champ_1_choose.off = true;
				activ = false;
				Champ_1_choose.OptionsGUI = true;
			}
		}
	}
	
	
}

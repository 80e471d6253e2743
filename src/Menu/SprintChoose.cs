/*
 * Draws the sprint level-select screen and keeps its lock state in static fields shared with the
 * Sprint_N_ch panels. Update reads the saved "lock" value every frame and turns on Lock2 to Lock9
 * cumulatively. OnGUI has two independent sections: while off is true it draws the grid of levels
 * 2 to 9, and while OptionsGUI is true it draws level 1 and the back button. Choosing a level
 * clears both flags and sets that level's panel activ. The panel's back button sets the flags
 * again, so the two screens take turns drawing.
 */
using UnityEngine;

[System.Serializable]
[ExecuteInEditMode()]
[RequireComponent(typeof(AudioSource))]
public class SprintChoose : MonoBehaviour
{
	public static bool activ;
	public AudioClip TouchIn;
	public AudioClip TouchOut;
	public string LevelName;
	public bool is_NewGame;
	public bool is_Options;
	public static bool OptionsGUI;
	public Texture backbutton;
	public static bool Lock2;
	public static bool Lock3;
	public static bool Lock4;
	public static bool Lock5;
	public static bool Lock6;
	public static bool Lock7;
	public static bool Lock8;
	public static bool Lock9;
	public static bool off;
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
	/// <summary>
	/// Shared copy of the saved unlock count, rewritten on each Update.
	/// </summary>
	public static float saveLock;

	public virtual void Update()
	{
		// This runs every frame, and in edit mode too because of ExecuteInEditMode, so the menu
		// camera stays on whatever else toggles it.
		camera1.active = true;
		camera2.active = false;
		saveLock = PlayerPrefs.GetFloat("lock");

		// Each threshold opens one more level. A stored value of 3 sets Lock2, Lock3 and Lock4 and
		// leaves Lock5 to Lock9 as they were. The flags are only ever set true here, so a lower
		// stored value does not relock a level within the session.
		if (saveLock >= 1)
			Lock2 = true;
		if (saveLock >= 2)
			Lock3 = true;
		if (saveLock >= 3)
			Lock4 = true;
		if (saveLock >= 4)
			Lock5 = true;
		if (saveLock >= 5)
			Lock6 = true;
		if (saveLock >= 6)
			Lock7 = true;
		if (saveLock >= 7)
			Lock8 = true;
		if (saveLock >= 8)
			Lock9 = true;
	}

	public virtual void OnMouseDown()
	{
		// The AudioSource comes from the RequireComponent attribute on the class, so the press and
		// release sounds have a source to play through.
		this.audio.PlayOneShot(TouchIn);
	}

	public virtual void OnMouseUp()
	{
		this.audio.PlayOneShot(TouchOut);
		if (is_NewGame)
		{
			Timer.vorota = 0;
			OptionsGUI = true;
			Time.timeScale = 0;
			paused = true;
		}
	}

	public virtual void OnGUI()
	{
		// The buttons form a three-by-three grid, each 200 by 60. Columns sit at centre x minus
		// 320, minus 95 and plus 130, and rows at centre y minus 130, minus 50 and plus 30. Levels
		// run down the columns, so level 1 is top-left and level 9 bottom-right. On a 1280 by 720
		// screen, level 5 sits at (545, 310).
		if (off == true)
		{
			if (Lock2 == true)
			{
				if (GUI.Button(new Rect(Screen.width / 2 - 320, Screen.height / 2 - 50, 200, 60), button2))
				{
					// Clearing both flags hides the whole selection screen while the chosen
					// level's panel draws itself.
					OptionsGUI = false;
					off = false;
					Sprint_2lvl_ch.activ = true;
				}
			}
			else if (Lock2 == false)
			{
				// A locked button only writes its unlock hint into the shared level_2UnText and
				// changes no flag.
				if (GUI.Button(new Rect(Screen.width / 2 - 320, Screen.height / 2 - 50, 200, 60), lock_button2))
					level_2UnText.text = "For unlock 2nd level ride 1st level for 38.700 sec";
			}

			if (Lock3 == true)
			{
				if (GUI.Button(new Rect(Screen.width / 2 - 320, Screen.height / 2 + 30, 200, 60), button3))
				{
					OptionsGUI = false;
					off = false;
					Sprint_3lvl_ch.activ = true;
				}
			}
			else if (Lock3 == false)
			{
				if (GUI.Button(new Rect(Screen.width / 2 - 320, Screen.height / 2 + 30, 200, 60), lock_button3))
					level_2UnText.text = "For unlock 3rd level collect 350 gold";
			}

			if (Lock4 == true)
			{
				if (GUI.Button(new Rect(Screen.width / 2 - 95, Screen.height / 2 - 130, 200, 60), button4))
				{
					OptionsGUI = false;
					off = false;
					Sprint_4lvl_ch.activ = true;
				}
			}
			else if (Lock4 == false)
			{
				if (GUI.Button(new Rect(Screen.width / 2 - 95, Screen.height / 2 - 130, 200, 60), lock_button4))
					level_2UnText.text = "For unlock 4th level collect 400 gold";
			}

			if (Lock5 == true)
			{
				if (GUI.Button(new Rect(Screen.width / 2 - 95, Screen.height / 2 - 50, 200, 60), button5))
				{
					OptionsGUI = false;
					off = false;
					Sprint_5lvl_ch.activ = true;
				}
			}
			else if (Lock5 == false)
			{
				if (GUI.Button(new Rect(Screen.width / 2 - 95, Screen.height / 2 - 50, 200, 60), lock_button5))
					level_2UnText.text = "For unlock 5th level collect 450 gold";
			}

			if (Lock6 == true)
			{
				if (GUI.Button(new Rect(Screen.width / 2 - 95, Screen.height / 2 + 30, 200, 60), button6))
				{
					OptionsGUI = false;
					off = false;
					Sprint_6lvl_ch.activ = true;
				}
			}
			else if (Lock6 == false)
			{
				if (GUI.Button(new Rect(Screen.width / 2 - 95, Screen.height / 2 + 30, 200, 60), lock_button6))
					level_2UnText.text = "For unlock 6th level collect 500 gold";
			}

			if (Lock7 == true)
			{
				if (GUI.Button(new Rect(Screen.width / 2 + 130, Screen.height / 2 - 130, 200, 60), button7))
				{
					OptionsGUI = false;
					off = false;
					Sprint_7lvl_ch.activ = true;
				}
			}
			else if (Lock7 == false)
			{
				if (GUI.Button(new Rect(Screen.width / 2 + 130, Screen.height / 2 - 130, 200, 60), lock_button7))
					level_2UnText.text = "For unlock 7th level collect 550 gold";
			}

			if (Lock8 == true)
			{
				if (GUI.Button(new Rect(Screen.width / 2 + 130, Screen.height / 2 - 50, 200, 60), button8))
				{
					OptionsGUI = false;
					off = false;
					Sprint_8lvl_ch.activ = true;
				}
			}
			else if (Lock8 == false)
			{
				if (GUI.Button(new Rect(Screen.width / 2 + 130, Screen.height / 2 - 50, 200, 60), lock_button8))
					level_2UnText.text = "For unlock 8th level collect 600 gold";
			}

			if (Lock9 == true)
			{
				if (GUI.Button(new Rect(Screen.width / 2 + 130, Screen.height / 2 + 30, 200, 60), button9))
				{
					OptionsGUI = false;
					off = false;
					Sprint_9lvl_ch.activ = true;
				}
			}
			else if (Lock9 == false)
			{
				if (GUI.Button(new Rect(Screen.width / 2 + 130, Screen.height / 2 + 30, 200, 60), lock_button9))
					level_2UnText.text = "For unlock 9th level collect 650 gold";
			}
		}

		// Level 1 has no lock check, so it is always offered whenever this section is drawn.
		if (OptionsGUI == true)
		{
			if (GUI.Button(new Rect(Screen.width / 2 - 320, Screen.height / 2 - 130, 200, 60), button1))
			{
				OptionsGUI = false;
				off = false;
				Sprint_1lvl_ch.activ = true;
				// Only the level 1 button resets timeScale and paused, undoing what OnMouseUp set.
				Time.timeScale = 1;
				paused = false;
			}
			// Screen.width / 9 uses integer division, so on a 1280-wide screen the back button
			// starts at x 72.
			if (GUI.Button(new Rect(Screen.width / 9 - 70, Screen.height / 2 + 100, 60, 60), backbutton))
			{
				off = false;
				OptionsGUI = false;
				Application.LoadLevel("Menu");
			}
		}
	}

	public virtual void Main()
	{
	}
}

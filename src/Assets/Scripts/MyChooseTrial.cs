/*
 * Runs a level-unlock shop when the scene starts, and opens a trial-selection menu when the object
 * is clicked. Start reads the saved unlock count ("lock") and the coin balance ("coins") from
 * PlayerPrefs. It restores the static LockN flags from that count, then buys further levels in
 * order while coins allow, writing both values back. A mouse release on a new-game object freezes
 * time and raises the static OptionsGUI flag. OnGUI polls that flag and passes control on by
 * setting MyChooseCanyon's or MyChooseMountain's own OptionsGUI.
 */
using System;
using UnityEngine;

[Serializable]
[RequireComponent(typeof(AudioSource))]
[ExecuteInEditMode]
public class MyChooseTrial : MonoBehaviour
{
	public AudioClip TouchIn;
	public AudioClip TouchOut;
	public string LevelName;
	public bool is_NewGame;
	public bool is_Options;
	[NonSerialized]
	public static bool OptionsGUI;
	public Texture backbutton;
	[NonSerialized]
	public static bool Lock2;
	[NonSerialized]
	public static bool Lock3;
	[NonSerialized]
	public static bool Lock4;
	[NonSerialized]
	public static bool Lock5;
	[NonSerialized]
	public static bool Lock6;
	[NonSerialized]
	public static bool Lock7;
	[NonSerialized]
	public static bool Lock8;
	[NonSerialized]
	public static bool Lock9;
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
	public float money;
	public float saveLock;
	public bool off = true;
	
	public virtual void Start()
	{
		OptionsGUI = false;
		camera1.active = true;
		camera2.active = false;
		// PlayerPrefs returns 0 for a missing key, so a fresh save restores nothing here. Flag N
		// is set when the count is at least N-1; for example, a count of 3 sets Lock2, Lock3 and
		// Lock4.
		saveLock = PlayerPrefs.GetFloat("lock");
		if (!(saveLock < 1f))
		{
			Lock2 = true;
		}
		if (!(saveLock < 2f))
		{
			Lock3 = true;
		}
		if (!(saveLock < 3f))
		{
			Lock4 = true;
		}
		if (!(saveLock < 4f))
		{
			Lock5 = true;
		}
		if (!(saveLock < 5f))
		{
			Lock6 = true;
		}
		if (!(saveLock < 6f))
		{
			Lock7 = true;
		}
		if (!(saveLock < 7f))
		{
			Lock8 = true;
		}
		if (!(saveLock < 8f))
		{
			Lock9 = true;
		}
		money = PlayerPrefs.GetFloat("coins");
		// Purchases run in order and each re-reads coins, so one Start can buy several levels.
		// With 0 unlocks and 700 coins, level 2 costs 300 (400 left), level 3 costs 350 (50 left),
		// and level 4 at 400 fails, so the text ends as "3rd unlocked". Costs rise by 50 up to
		// 650.
		if (!Lock2 && !(money < 300))
		{
			money -= 300;
			PlayerPrefs.SetFloat("coins", money);
			Lock2 = true;
			// The stored count is re-read and incremented so that the threshold checks above
			// restore this unlock on the next Start.
			saveLock = PlayerPrefs.GetFloat("lock");
			saveLock++;
			PlayerPrefs.SetFloat("lock", saveLock);
			level_2UnText.text = "2nd unlocked";
		}
		money = PlayerPrefs.GetFloat("coins");
		if (Lock2 == true && !Lock3 && !(money < 350))
		{
			money -= 350;
			PlayerPrefs.SetFloat("coins", money);
			Lock3 = true;
			saveLock = PlayerPrefs.GetFloat("lock");
			saveLock++;
			PlayerPrefs.SetFloat("lock", saveLock);
			level_2UnText.text = "3rd unlocked";
		}
		money = PlayerPrefs.GetFloat("coins");
		if (Lock3 == true && !Lock4 && !(money < 400))
		{
			money -= 400;
			PlayerPrefs.SetFloat("coins", money);
			Lock4 = true;
			saveLock = PlayerPrefs.GetFloat("lock");
			saveLock++;
			PlayerPrefs.SetFloat("lock", saveLock);
			level_2UnText.text = "4th unlocked";
		}
		money = PlayerPrefs.GetFloat("coins");
		if (Lock4 == true && !Lock5 && !(money < 450))
		{
			money -= 450;
			PlayerPrefs.SetFloat("coins", money);
			Lock5 = true;
			saveLock = PlayerPrefs.GetFloat("lock");
			saveLock++;
			PlayerPrefs.SetFloat("lock", saveLock);
			level_2UnText.text = "5th unlocked";
		}
		money = PlayerPrefs.GetFloat("coins");
		if (Lock5 == true && !Lock6 && !(money < 500))
		{
			money -= 500;
			PlayerPrefs.SetFloat("coins", money);
			Lock6 = true;
			saveLock = PlayerPrefs.GetFloat("lock");
			saveLock++;
			PlayerPrefs.SetFloat("lock", saveLock);
			level_2UnText.text = "6th unlocked";
		}
		money = PlayerPrefs.GetFloat("coins");
		if (Lock6 == true && !Lock7 && !(money < 550))
		{
			money -= 550;
			PlayerPrefs.SetFloat("coins", money);
			Lock7 = true;
			saveLock = PlayerPrefs.GetFloat("lock");
			saveLock++;
			PlayerPrefs.SetFloat("lock", saveLock);
			level_2UnText.text = "7th unlocked";
		}
		money = PlayerPrefs.GetFloat("coins");
		if (Lock7 == true && !Lock8 && !(money < 600))
		{
			money -= 600;
			PlayerPrefs.SetFloat("coins", money);
			Lock8 = true;
			saveLock = PlayerPrefs.GetFloat("lock");
			saveLock++;
			PlayerPrefs.SetFloat("lock", saveLock);
			level_2UnText.text = "8th unlocked";
		}
		money = PlayerPrefs.GetFloat("coins");
		if (Lock8 == true && !Lock9 && !(money < 650))
		{
			money -= 650;
			PlayerPrefs.SetFloat("coins", money);
			Lock9 = true;
			saveLock = PlayerPrefs.GetFloat("lock");
			saveLock++;
			PlayerPrefs.SetFloat("lock", saveLock);
			level_2UnText.text = "9th unlocked";
		}
	}
	
	public virtual void OnMouseDown()
	{
		audio.PlayOneShot(TouchIn);
	}
	
	public virtual void OnMouseUp()
	{
		audio.PlayOneShot(TouchOut);
		if (is_NewGame)
		{
			Timer.vorota = 0;
			OptionsGUI = true;
			// A time scale of 0 halts time-scaled updates while the menu is open.
			Time.timeScale = 0;
			paused = true;
		}
	}
	
	public virtual void OnGUI()
	{
		if (OptionsGUI == true)
		{
			// Buttons are 200x60, centred horizontally, and stacked 80 px apart starting 130 px
			// above screen centre.
			if (GUI.Button(new Rect(Screen.width / 2 - 100, Screen.height / 2 - 130, 200, 60), button1))
			{
				// Clearing this flag stops this menu drawing as the canyon menu takes over.
				OptionsGUI = false;
				MyChooseCanyon.OptionsGUI = true;
			}
			if (GUI.Button(new Rect(Screen.width / 2 - 100, Screen.height / 2 - 50, 200, 60), button2))
			{
				OptionsGUI = false;
				MyChooseMountain.OptionsGUI = true;
			}
			if (GUI.Button(new Rect(Screen.width / 2 - 100, Screen.height / 2 + 30, 200, 60), button3))
			{
			}
			// The back button sits near the left edge and leaves for the Menu scene.
			if (GUI.Button(new Rect(Screen.width / 9 - 70, Screen.height / 2 + 100, 60, 60), backbutton))
			{
				Application.LoadLevel("Menu");
			}
		}
	}
	
	public virtual void Main()
	{
	}
	
	
}

/*
 * Draws the main menu buttons with immediate-mode GUI and sends the player to free ride, car
 * selection or the championship chooser. Start reads saved progress from PlayerPrefs and sets
 * lockfreer. OnGUI checks lockfreer on each pass to decide whether the free-ride button is drawn.
 * Every button below sets lockfreer to 3, which hides that button. OnMouseUp pauses time when the
 * object is a new-game trigger, and the free-ride button undoes that pause before loading its
 * scene.
 */
using UnityEngine;

[System.Serializable]
[RequireComponent(typeof(AudioSource))]
[ExecuteInEditMode()]
public class MyMainMenu : MonoBehaviour
{
    public string LevelName;
    public bool is_NewGame;
    public bool is_Options;
    public bool OptionsGUI = true;
    public bool is_Exit;
    public GameObject camera1;
    public GameObject camera2;
    public bool paused;
    public Texture championship_pic;
    public Texture levels_pic;
    public Texture freeRide;
    public Texture Orienteering;
    public Texture loadingPicture;
    public Texture rateButton;
    public Texture carselect;
    public GUIText loadingText;
    public Texture lockFreeRide;
    public Texture trial;
    public Texture ad;
    public Texture ad_fon;
    public float lockfreer;
    public GUIText textfrl;
    public float FR;
    public GUIStyle custom1;
    public GUIStyle custom2;
    public GUIStyle custom3;

    public virtual void Start()
    {
        float carsNumber;
        // PlayerPrefs returns 0 for a missing key, so a fresh install gets a car count of 1, which
        // is saved at once.
        carsNumber = PlayerPrefs.GetFloat("carsNumber");
        if (carsNumber == 0)
        {
            carsNumber = 1;
            PlayerPrefs.SetFloat("carsNumber", carsNumber);
        }
        // Worked cases: with MyChooseLevel.Lock9 true, FR is forced to 1 and lockfreer ends at 1.
        // With Lock9 false and a stored FR of 1, lockfreer is set to 0 and then raised to 1. With
        // both false, lockfreer stays 0.
        FR = PlayerPrefs.GetFloat("FR");
        if (MyChooseLevel.Lock9 == true)
        {
            FR = 1;
            PlayerPrefs.SetFloat("FR", FR);
        }
        else
        {
            lockfreer = 0;
        }
        if (FR == 1)
        {
            lockfreer = 1;
        }
        camera1.active = true;
    }

    public virtual void OnMouseUp()
    {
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
        // The values 0 and 1 both draw the free-ride button, and 3 hides it.
        if (lockfreer == 1 || lockfreer == 0)
        {
            if (GUI.Button(new Rect(Screen.width / 2 - 100, Screen.height / 2 - 30, 200, 60), "", custom2))
            {
                camera1.active = false;
                camera2.active = true;
                OptionsGUI = false;
                lockfreer = 3;
                // Restores normal time before the load, since OnMouseUp may have set timeScale to
                // 0.
                Time.timeScale = 1;
                paused = false;
                Application.LoadLevel("FreeRide_level");
            }
        }
        else if (lockfreer >= 2)
        {
            Debug.Log("123");
        }
        if (OptionsGUI == true)
        {
            if (GUI.Button(new Rect(Screen.width / 2 - 100, Screen.height / 2 + 40, 200, 60), "", custom3))
            {
                // The menu flags below are still cleared after the load call, so this button hides
                // itself as the others do.
                Application.LoadLevel("Car_choose");
                OptionsGUI = false;
                lockfreer = 3;
                camera1.active = false;
                camera2.active = true;
            }

            // Hands control to Champ_1_choose by setting its static flags, instead of loading a
            // scene.
            if (GUI.Button(new Rect(Screen.width / 2 - 100, Screen.height / 2 - 100, 200, 60), "", custom1)) // championship
            {
                OptionsGUI = false;
                lockfreer = 3;
                Champ_1_choose.off = true;
                Champ_1_choose.OptionsGUI = true;
            }
        }
    }

    public virtual void Main()
    {
    }
}

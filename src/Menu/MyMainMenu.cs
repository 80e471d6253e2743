[System.Serializable]
[UnityEngine.RequireComponent(typeof(UnityEngine.AudioSource))]
[UnityEngine.ExecuteInEditMode()]
public class MyMainMenu : UnityEngine.MonoBehaviour
{
    public string LevelName;
    public bool is_NewGame;
    public bool is_Options;
    public bool OptionsGUI = true;
    public bool is_Exit;
    public UnityEngine.GameObject camera1;
    public UnityEngine.GameObject camera2;
    public bool paused;
    public UnityEngine.Texture championship_pic;
    public UnityEngine.Texture levels_pic;
    public UnityEngine.Texture freeRide;
    public UnityEngine.Texture Orienteering;
    public UnityEngine.Texture loadingPicture;
    public UnityEngine.Texture rateButton;
    public UnityEngine.Texture carselect;
    public UnityEngine.GUIText loadingText;
    public UnityEngine.Texture lockFreeRide;
    public UnityEngine.Texture trial;
    public UnityEngine.Texture ad;
    public UnityEngine.Texture ad_fon;
    public float lockfreer;
    public UnityEngine.GUIText textfrl;
    public float FR;
    public UnityEngine.GUIStyle custom1;
    public UnityEngine.GUIStyle custom2;
    public UnityEngine.GUIStyle custom3;

    public virtual void Start()
    {
        bool true1 = true;
        float b;
        b = UnityEngine.PlayerPrefs.GetFloat("carsNumber");
        if (b == 0)
        {
            b = 1;
            UnityEngine.PlayerPrefs.SetFloat("carsNumber", b);
        }
        FR = UnityEngine.PlayerPrefs.GetFloat("FR");
        if (MyChooseLevel.Lock9 == true1)
        {
            FR = 1;
            UnityEngine.PlayerPrefs.SetFloat("FR", FR);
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
            UnityEngine.Time.timeScale = 0;
            paused = true;
        }
    }

    public virtual void OnGUI()
    {
        bool b = true;

        if (lockfreer == 1 || lockfreer == 0)
        {
            if (UnityEngine.GUI.Button(new UnityEngine.Rect(UnityEngine.Screen.width / 2 - 100, UnityEngine.Screen.height / 2 - 30, 200, 60), System.String.Empty, custom2))
            {
                camera1.active = false;
                camera2.active = true;
                OptionsGUI = false;
                lockfreer = 3;
                UnityEngine.Time.timeScale = 1;
                paused = false;
                UnityEngine.Application.LoadLevel("FreeRide_level");
            }
        }
        else if (lockfreer >= 2)
        {
            UnityEngine.Debug.Log("123");
        }
        if (OptionsGUI == b)
        {
            if (UnityEngine.GUI.Button(new UnityEngine.Rect(UnityEngine.Screen.width / 2 - 100, UnityEngine.Screen.height / 2 + 40, 200, 60), System.String.Empty, custom3))
            {
                UnityEngine.Application.LoadLevel("Car_choose");
                OptionsGUI = false;
                lockfreer = 3;
                camera1.active = false;
                camera2.active = true;
            }

            if (UnityEngine.GUI.Button(new UnityEngine.Rect(UnityEngine.Screen.width / 2 - 100, UnityEngine.Screen.height / 2 - 100, 200, 60), System.String.Empty, custom1)) // championship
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

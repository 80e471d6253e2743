[UnityEngine.RequireComponent(typeof(UnityEngine.AudioSource))]
[UnityEngine.ExecuteInEditMode()]
[System.Serializable]
public class MenuInGame_l8 : UnityEngine.MonoBehaviour {
    public UnityEngine.AudioClip TouchIn;
    public UnityEngine.AudioClip TouchOut;
    public string LevelName;
    public bool is_NewGame;
    public bool is_Options;
    public bool OptionsGUI;
    public bool is_Exit;
    public UnityEngine.GameObject camera1;
    public UnityEngine.GameObject camera2;
    public bool paused;
    public UnityEngine.Texture restart;
    public UnityEngine.Texture mainmenu;
    public UnityEngine.Texture back;
    public virtual void Start () {
        camera2.active = false;
    }
    
    public virtual void OnMouseDown () {
        gameObject.audio.PlayOneShot(TouchIn);
    }
    
    public virtual void OnMouseUp () {
        gameObject.audio.PlayOneShot(TouchOut);
        if (is_NewGame) {
            Timer.vorota = 0;
            OptionsGUI = true;
            UnityEngine.Time.timeScale = 0;
            paused = true;
        }
        if (is_Options) {
            camera1.active = false;
            camera2.active = true;
            OptionsGUI = true;
        }
        if (is_Exit) {
            UnityEngine.Application.Quit();
        }
    }
    
    public virtual void OnGUI () {
        bool isTrue = true;
        if (OptionsGUI == isTrue) {
            UnityEngine.GUI.Label(new UnityEngine.Rect((System.Single)(UnityEngine.Screen.width / 2 - 25), (System.Single)(UnityEngine.Screen.height / 2 - 120), (System.Single)150, (System.Single)30), "       PAUSE");
            if ((UnityEngine.GUI.Button(new UnityEngine.Rect((System.Single)(UnityEngine.Screen.width / 2 - 75), (System.Single)(UnityEngine.Screen.height / 2 - 100), (System.Single)200, (System.Single)60), restart))) {
                UnityEngine.Time.timeScale = 1;
                paused = false;
                UnityEngine.Application.LoadLevel("8th_level");
                Timer8.finished = false;
                Timer8.started = false;
                coins.coinObjectCrossed = false;
                coins2.coinObjectCrossed2 = false;
                coins3.coinObjectCrossed3 = false;
                coins4.coinObjectCrossed4 = false;
                coins5.coinObjectCrossed5 = false;
                coins6.coinObjectCrossed6 = false;
                coins7.coinObjectCrossed7 = false;
                coins8.coinObjectCrossed8 = false;
                coins9.coinObjectCrossed9 = false;
                coins10.coinObjectCrossed10 = false;
            }
            if ((UnityEngine.GUI.Button(new UnityEngine.Rect((System.Single)(UnityEngine.Screen.width / 2 - 75), (System.Single)(UnityEngine.Screen.height / 2 - 30), (System.Single)200, (System.Single)60), mainmenu))) {
                UnityEngine.Time.timeScale = 1;
                paused = false;
                Timer8.finished = false;
                Timer8.started = false;
                UnityEngine.Application.LoadLevel("Menu");
            }
            if ((UnityEngine.GUI.Button(new UnityEngine.Rect((System.Single)(UnityEngine.Screen.width / 2 - 75), (System.Single)(UnityEngine.Screen.height / 2 + 70), (System.Single)200, (System.Single)60), back))) {
                OptionsGUI = false;
                UnityEngine.Time.timeScale = 1;
                paused = false;
            }
        }
    }
}

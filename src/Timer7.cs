[System.Serializable]
public class Timer7 : UnityEngine.MonoBehaviour {
    [System.NonSerialized]
    public static bool finished;
    [System.NonSerialized]
    public static bool started;
    public UnityEngine.Texture winningPicture;
    public UnityEngine.GUIText timer;
    public UnityEngine.GUIText bestScore;
    public float raceTime7;
    public float bestTime;
    [System.NonSerialized]
    public static int vorota;
    public int vorota7;
    public UnityEngine.Texture restart;
    public UnityEngine.Texture mainmenu;
    public UnityEngine.Texture next;
    public float timeSaved;
    public float bestSavesdTime7;
    public bool ad;
    public virtual void OnTriggerEnter () {
        vorota7 ++;
        UnityEngine.Debug.Log("Гонка окончена!");
        if (vorota7 == 10) {
            finished = true;
        }
    }
    
    public virtual void OnGUI () {
        bool isTrue = true;
        if (finished && MyChooseLevel.Lock8 != isTrue) {
            vorota = 0;
            vorota7 = 0;
            if ((UnityEngine.GUI.Button(new UnityEngine.Rect((System.Single)(UnityEngine.Screen.width / 2 - 75), (System.Single)(UnityEngine.Screen.height / 2 - 30), (System.Single)200, (System.Single)60), restart))) {
                if ((MyChooseLevel.Lock9 != isTrue)) {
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
                UnityEngine.Debug.Log("Restart button was pressed awesome");
                UnityEngine.Application.LoadLevel("7th_level");
                finished = false;
                started = false;
            }
            if ((UnityEngine.GUI.Button(new UnityEngine.Rect((System.Single)(UnityEngine.Screen.width / 2 - 75), (System.Single)(UnityEngine.Screen.height / 2 + 70), (System.Single)200, (System.Single)60), mainmenu))) {
                if ((MyChooseLevel.Lock9 != isTrue)) {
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
                finished = false;
                started = false;
                Timer.finished = false;
                Timer.started = false;
                UnityEngine.Application.LoadLevel("Menu");
            }
        }
        if (finished && MyChooseLevel.Lock8 == isTrue) {
            vorota = 0;
            vorota7 = 0;
            if ((UnityEngine.GUI.Button(new UnityEngine.Rect((System.Single)(UnityEngine.Screen.width / 2 - 75), (System.Single)(UnityEngine.Screen.height / 2 - 30), (System.Single)200, (System.Single)60), restart))) {
                if ((MyChooseLevel.Lock9 != isTrue)) {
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
                UnityEngine.Debug.Log("Restart button was pressed awesome");
                UnityEngine.Application.LoadLevel("7th_level");
                finished = false;
                started = false;
            }
            if ((UnityEngine.GUI.Button(new UnityEngine.Rect((System.Single)(UnityEngine.Screen.width / 2 - 75), (System.Single)(UnityEngine.Screen.height / 2 + 70), (System.Single)200, (System.Single)60), next))) {
                if ((MyChooseLevel.Lock9 != isTrue)) {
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
                finished = false;
                started = false;
                Timer.finished = false;
                Timer.started = false;
                UnityEngine.Application.LoadLevel("8th_level");
            }
        }
    }
    
    public virtual void Update () {
        bool isTrue = true;
        bestSavesdTime7 = UnityEngine.PlayerPrefs.GetFloat("newTime7");
        bestScore.text = bestSavesdTime7.ToString("f3");
        if (finished != isTrue && started == isTrue) {
            vorota7 = vorota;
            raceTime7 += 1 * UnityEngine.Time.deltaTime;
            timer.text = raceTime7.ToString("f3");
        }
        if (finished) {
            if (ad != isTrue) {
                ad = true;
            }
            if (bestSavesdTime7 != 0 && !(raceTime7 >= bestSavesdTime7)) {
                UnityEngine.PlayerPrefs.SetFloat("newTime7", raceTime7);
            }
            else {
                if (bestSavesdTime7 == 0) {
                    UnityEngine.PlayerPrefs.SetFloat("newTime7", raceTime7);
                }
            }
        }
    }
    
    public virtual void Start () {
        ad = false;
        vorota7 = 0;
        vorota = 0;
    }
    
    static Timer7 () {
    }
}

[System.Serializable]
public class Timer9 : UnityEngine.MonoBehaviour {
    [System.NonSerialized]
    public static bool finished;
    [System.NonSerialized]
    public static bool started;
    public UnityEngine.Texture winningPicture;
    public UnityEngine.GUIText timer;
    public UnityEngine.GUIText bestScore;
    public float raceTime9;
    public float bestTime;
    [System.NonSerialized]
    public static int vorota;
    public int vorota9;
    public UnityEngine.Texture restart;
    public UnityEngine.Texture mainmenu;
    public UnityEngine.Texture next;
    public float timeSaved;
    public float bestSavesdTime9;
    public bool ad;
    public virtual void OnTriggerEnter () {
        vorota9 ++;
        UnityEngine.Debug.Log("Гонка окончена!");
        if (vorota9 == 10) {
            finished = true;
        }
    }
    
    public virtual void OnGUI () {
        bool isTrue = true;
        if (finished) {
            vorota = 0;
            vorota9 = 0;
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
                UnityEngine.Application.LoadLevel("9th_level");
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
    }
    
    public virtual void Update () {
        bool isTrue = true;
        bestSavesdTime9 = UnityEngine.PlayerPrefs.GetFloat("newTime9");
        bestScore.text = bestSavesdTime9.ToString("f3");
        if (finished != isTrue && started == isTrue) {
            vorota9 = vorota;
            raceTime9 += 1 * UnityEngine.Time.deltaTime;
            timer.text = raceTime9.ToString("f3");
        }
        if (finished) {
            if (ad != isTrue) {
                ad = true;
            }
            if (bestSavesdTime9 != 0 && !(raceTime9 >= bestSavesdTime9)) {
                UnityEngine.PlayerPrefs.SetFloat("newTime9", raceTime9);
            }
            else {
                if (bestSavesdTime9 == 0) {
                    UnityEngine.PlayerPrefs.SetFloat("newTime9", raceTime9);
                }
            }
        }
    }
    
    public virtual void Start () {
        ad = false;
        vorota9 = 0;
        vorota = 0;
    }
    
    static Timer9 () {
    }
}

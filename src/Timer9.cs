/*
 * Times the ninth-level race and shows the running and best times. When finished, it offers only
 * restart and main menu buttons. Rote9 gate triggers feed the static vorota, which Update copies
 * into vorota9. Entering this trigger then adds one, and finished is set at 10. Started9 sets the
 * static started flag that begins timing. The statics survive level loads, so both buttons clear
 * finished and started.
 */
using UnityEngine;

[System.Serializable]
public class Timer9 : MonoBehaviour {
    [System.NonSerialized]
    public static bool finished;
    [System.NonSerialized]
    public static bool started;
    public Texture winningPicture;
    public GUIText timer;
    public GUIText bestScore;
    public float raceTime9;
    public float bestTime;
    [System.NonSerialized]
    public static int vorota;
    public int vorota9;
    public Texture restart;
    public Texture mainmenu;
    public Texture next;
    public float timeSaved;
    public float bestSavesdTime9;
    public bool ad;
    public virtual void OnTriggerEnter () {
        vorota9 ++;
        Debug.Log("Гонка окончена!");
        // For example, nine gates copied from vorota plus this entry gives 10 and ends the race.
        if (vorota9 == 10) {
            finished = true;
        }
    }
    
    public virtual void OnGUI () {
        // There is no next-level button here, whatever the lock state. The counters are zeroed on
        // every OnGUI call while finished is set.
        if (finished) {
            vorota = 0;
            vorota9 = 0;
            if (GUI.Button(new Rect(Screen.width / 2 - 75, Screen.height / 2 - 30, 200, 60), restart)) {
                // The coin flags are reset only when MyChooseLevel.Lock9 is false.
                if (MyChooseLevel.Lock9 == false) {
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
                Debug.Log("Restart button was pressed awesome");
                Application.LoadLevel("9th_level");
                finished = false;
                started = false;
            }
            if (GUI.Button(new Rect(Screen.width / 2 - 75, Screen.height / 2 + 70, 200, 60), mainmenu)) {
                if (MyChooseLevel.Lock9 == false) {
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
                Application.LoadLevel("Menu");
            }
        }
    }
    
    public virtual void Update () {
        // A missing key reads as 0 and displays as 0.000.
        bestSavesdTime9 = PlayerPrefs.GetFloat("newTime9");
        bestScore.text = bestSavesdTime9.ToString("f3");
        if (finished == false && started == true) {
            vorota9 = vorota;
            raceTime9 += 1 * Time.deltaTime;
            timer.text = raceTime9.ToString("f3");
        }
        if (finished) {
            if (ad == false) {
                ad = true;
            }
            // Stores the time if no best exists (0) or if it is lower: a stored 55.0 against a
            // race of 50.5 saves 50.5. After that first write the values are equal, so later
            // finished frames write nothing.
            if (bestSavesdTime9 != 0 && !(raceTime9 >= bestSavesdTime9)) {
                PlayerPrefs.SetFloat("newTime9", raceTime9);
            }
            else {
                if (bestSavesdTime9 == 0) {
                    PlayerPrefs.SetFloat("newTime9", raceTime9);
                }
            }
        }
    }
    
    public virtual void Start () {
        ad = false;
        vorota9 = 0;
        // vorota is static, so it is zeroed here to drop the gate count left from an earlier run.
        vorota = 0;
    }
}

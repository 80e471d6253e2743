/*
 * Times the seventh-level race, shows the running time and the saved best time, and offers buttons
 * once the race ends. Gate passes arrive through the static vorota counter, which Update copies
 * into vorota7 on every running frame. Entering this object's trigger then adds one more, and the
 * race finishes when the total reaches 10. The static started flag, which nothing in this class
 * sets, starts the clock; the static finished flag stops it, causes the best-time save in Update,
 * and shows the buttons in OnGUI. Both statics outlive scene loads, so each button clears them
 * along with loading a level.
 */
using UnityEngine;

[System.Serializable]
public class Timer7 : MonoBehaviour {
    [System.NonSerialized]
    public static bool finished;
    [System.NonSerialized]
    public static bool started;
    public Texture winningPicture;
    public GUIText timer;
    public GUIText bestScore;
    public float raceTime7;
    public float bestTime;
    [System.NonSerialized]
    public static int vorota;
    public int vorota7;
    public Texture restart;
    public Texture mainmenu;
    public Texture next;
    public float timeSaved;
    public float bestSavesdTime7;
    public bool ad;
    /// <summary>
    /// Each entry adds one. With nine gates already copied in from vorota, entering here makes
    /// vorota7 10 and ends the race; with eight gates it only reaches 9 and the race goes on.
    /// </summary>
    public virtual void OnTriggerEnter () {
        vorota7 ++;
        Debug.Log("Гонка окончена!");
        if (vorota7 == 10) {
            finished = true;
        }
    }
    
    public virtual void OnGUI () {
        // OnGUI can run several times per frame, so while finished is set the counters are zeroed
        // on every call. MyChooseLevel.Lock8 chooses the button pair: false offers restart and
        // main menu, true offers restart and the next level.
        if (finished && MyChooseLevel.Lock8 == false) {
            vorota = 0;
            vorota7 = 0;
            // The x position is half the screen width minus 75, using integer division. On an 800
            // by 600 screen this button spans x 325 to 525 and y 270 to 330.
            if (GUI.Button(new Rect(Screen.width / 2 - 75, Screen.height / 2 - 30, 200, 60), restart)) {
                // The coin flags are cleared only while MyChooseLevel.Lock9 is false; otherwise
                // they carry their current values into the loaded level.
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
                Application.LoadLevel("7th_level");
                // finished and started are static and survive the load, so clearing them stops the
                // reloaded race from opening already finished.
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
        if (finished && MyChooseLevel.Lock8 == true) {
            vorota = 0;
            vorota7 = 0;
            if (GUI.Button(new Rect(Screen.width / 2 - 75, Screen.height / 2 - 30, 200, 60), restart)) {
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
                Application.LoadLevel("7th_level");
                finished = false;
                started = false;
            }
            if (GUI.Button(new Rect(Screen.width / 2 - 75, Screen.height / 2 + 70, 200, 60), next)) {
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
                Application.LoadLevel("8th_level");
            }
        }
    }
    
    public virtual void Update () {
        // The best time is read back every frame, so a save made below shows in bestScore on the
        // next frame. A missing key reads as 0 and is shown as 0.000.
        bestSavesdTime7 = PlayerPrefs.GetFloat("newTime7");
        bestScore.text = bestSavesdTime7.ToString("f3");
        if (finished == false && started == true) {
            vorota7 = vorota;
            // raceTime7 sums the frame times since started was set. The f3 format keeps three
            // decimals, so 12.3456 seconds is shown as 12.346.
            raceTime7 += 1 * Time.deltaTime;
            timer.text = raceTime7.ToString("f3");
        }
        if (finished) {
            if (ad == false) {
                ad = true;
            }
            // The time is saved when no best exists yet (stored 0) or when it beats the stored
            // one. With a stored 42.5, a race of 40.1 saves 40.1, while a race of 45 keeps 42.5.
            // This check runs on every finished frame, but after the first save the stored value
            // equals raceTime7, so the comparison fails and no further writes happen.
            if (bestSavesdTime7 != 0 && !(raceTime7 >= bestSavesdTime7)) {
                PlayerPrefs.SetFloat("newTime7", raceTime7);
            }
            else {
                if (bestSavesdTime7 == 0) {
                    PlayerPrefs.SetFloat("newTime7", raceTime7);
                }
            }
        }
    }
    
    public virtual void Start () {
        ad = false;
        vorota7 = 0;
        // vorota is static and would otherwise carry the previous run's gate count into this
        // scene.
        vorota = 0;
    }
}

/*
 * Times the eighth-level race, shows the current and best time, and shows buttons once the race is
 * over. Rote8 triggers add to the static vorota, and Update copies that into vorota8 while the
 * clock runs. Entering this object's trigger adds one more, and finished is set when the sum
 * reaches 10. Started8 sets the static started flag that starts the clock; finished stops it,
 * saves a better time in Update and brings up the OnGUI buttons. Because these statics outlive a
 * scene load, each button resets them when it loads a level.
 */
using UnityEngine;

[System.Serializable]
public class Timer8 : MonoBehaviour {
    [System.NonSerialized]
    public static bool finished;
    [System.NonSerialized]
    public static bool started;
    public Texture winningPicture;
    public GUIText timer;
    public GUIText bestScore;
    public float raceTime8;
    public float bestTime;
    [System.NonSerialized]
    public static int vorota;
    public int vorota8;
    public Texture restart;
    public Texture mainmenu;
    public Texture next;
    public float timeSaved;
    public float bestSavesdTime8;
    public bool ad;
    public virtual void OnTriggerEnter () {
        vorota8 ++;
        Debug.Log("Гонка окончена!");
        // Example: after nine Rote8 gates, vorota8 holds 9 from Update's copy, so this entry makes
        // it 10 and finishes the race; with fewer gates it stays below 10.
        if (vorota8 == 10) {
            finished = true;
        }
    }
    
    public virtual void OnGUI () {
        // MyChooseLevel.Lock9 picks the buttons: false gives restart and main menu, true gives
        // restart and the ninth level. The counters are zeroed on every OnGUI call while finished
        // is set.
        if (finished && MyChooseLevel.Lock9 == false) {
            vorota = 0;
            vorota8 = 0;
            if (GUI.Button(new Rect(Screen.width / 2 - 75, Screen.height / 2 - 30, 200, 60), restart)) {
                // Inside this branch Lock9 is already false, so the coin flags are always cleared
                // here.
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
                Application.LoadLevel("8th_level");
                // The statics are reset after the load call because they persist across scenes;
                // left set, the reloaded level would start finished.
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
        if (finished && MyChooseLevel.Lock9 == true) {
            vorota = 0;
            vorota8 = 0;
            if (GUI.Button(new Rect(Screen.width / 2 - 75, Screen.height / 2 - 30, 200, 60), restart)) {
                // In this branch Lock9 is true, so this check never passes and the coin flags keep
                // their values.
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
                Application.LoadLevel("8th_level");
                finished = false;
                started = false;
            }
            // Same position as the main menu button in the other branch: on a 1024 by 768 screen
            // it spans x 437 to 637 and y 454 to 514.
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
                Application.LoadLevel("9th_level");
            }
        }
    }
    
    public virtual void Update () {
        // A stored value is re-read each frame so that bestScore reflects a save from the previous
        // frame; an unsaved key gives 0.
        bestSavesdTime8 = PlayerPrefs.GetFloat("newTime8");
        bestScore.text = bestSavesdTime8.ToString("f3");
        if (finished == false && started == true) {
            vorota8 = vorota;
            // The time grows only while started is set and finished is not, so it freezes at the
            // finishing frame and is reset only when the component starts again.
            raceTime8 += 1 * Time.deltaTime;
            timer.text = raceTime8.ToString("f3");
        }
        if (finished) {
            if (ad == false) {
                ad = true;
            }
            // Saves when the stored best is 0, meaning none yet, or when raceTime8 is strictly
            // lower. For example, stored 30.250 and race 29.900 writes 29.900, while an equal
            // 30.250 writes nothing. Repeated finished frames stop writing once the stored value
            // equals raceTime8.
            if (bestSavesdTime8 != 0 && !(raceTime8 >= bestSavesdTime8)) {
                PlayerPrefs.SetFloat("newTime8", raceTime8);
            }
            else {
                if (bestSavesdTime8 == 0) {
                    PlayerPrefs.SetFloat("newTime8", raceTime8);
                }
            }
        }
    }
    
    public virtual void Start () {
        ad = false;
        vorota8 = 0;
        // Clears the static counter, which would otherwise hold the previous scene's gate count.
        vorota = 0;
    }
}

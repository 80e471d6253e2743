/*
 * Third level's race clock and finish screen, built like Timer2 but using Timer3's statics, the
 * counter vorota3 and the PlayerPrefs key newTime3. Started3 sets started, Rote3 raises vorota,
 * and Update mirrors vorota into vorota3 while timing raceTime3. Entering this trigger adds one to
 * vorota3; at 10, finished is set and OnGUI shows restart plus Menu, or a next button to 4th_level
 * when MyChooseLevel.Lock4 is true. Each button clears the static flags itself, since they persist
 * across scene loads.
 */
using UnityEngine;

public class Timer3 : MonoBehaviour {
	
	public static bool finished;
	public static bool started;
	public Texture winningPicture;
	public GUIText timer;
	public GUIText bestScore;
	public float raceTime3 = 0;
	public float bestTime = 0;
	public static int vorota;
	public int  vorota3;
	public Texture restart;
	public Texture mainmenu;
	public Texture next;
	public float timeSaved;
	public float bestSavesdTime3;
	public bool ad;
	
	
	/// <summary>
	/// Statics keep the last run's counts after a reload, so Start zeroes vorota before any gate
	/// can add to it.
	/// </summary>
	void Start () {
		ad = false;
		vorota3 = 0;
		vorota = 0;
	}
	
	void OnTriggerEnter () {
	    vorota3++;
		Debug.Log("Гонка окончена!");
		// Example: with vorota at 9, Update sets vorota3 to 9 and this entry lifts it to 10; with
		// fewer gates the count falls back on the next frame.
		if (vorota3 == 10){
			finished = true;
		}
	}
	void OnGUI() {
		if (finished== true && !MyChooseLevel.Lock4) {
			// These resets run on every OnGUI call while finished, so both counters stay at 0
			// until a button reloads a scene.
			vorota = 0;
			vorota3 = 0;
			if(GUI.Button(new Rect(Screen.width/2-75,Screen.height/2-30,200,60), restart)){
				// The coin flags are kept whenever MyChooseLevel.Lock9 is true.
				if(!MyChooseLevel.Lock9)
				{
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
				Application.LoadLevel("3rd_level");
				finished = false;
				started = false;
			}
			if(GUI.Button(new Rect(Screen.width/2-75,Screen.height/2+70,200,60), mainmenu)){
				if(!MyChooseLevel.Lock9)
				{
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
		
		if (finished== true && MyChooseLevel.Lock4) {
			vorota = 0;
			vorota3 = 0;
			if(GUI.Button(new Rect(Screen.width/2-75,Screen.height/2-30,200,60), restart)){
				if(!MyChooseLevel.Lock9)
				{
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
				Application.LoadLevel("3rd_level");
				finished = false;
				started = false;
			}
			if(GUI.Button(new Rect(Screen.width/2-75,Screen.height/2+70,200,60), next)){
				if(!MyChooseLevel.Lock9)
				{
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
				Application.LoadLevel("4th_level");
			}
		}
		
	  
	}
	
	
	void Update () {
		// This is read every frame, so the displayed best time follows the value saved below.
		bestSavesdTime3 = PlayerPrefs.GetFloat ("newTime3");
		bestScore.text = bestSavesdTime3.ToString ("f3");
		
		if (finished == false && started== true) {
			vorota3 = vorota;
			raceTime3 += 1 * Time.deltaTime;
			timer.text = raceTime3.ToString ("f3");
		}
		
		if (finished == true) {

			if(ad == false)
			{
				ad = true;
			}

			
			// Only a strictly faster run or an empty record is saved; once written, the stored
			// value equals raceTime3, so later frames stop rewriting it.
			if(bestSavesdTime3 !=0 && !(raceTime3 >=bestSavesdTime3))
				PlayerPrefs.SetFloat("newTime3", raceTime3);
			else if(bestSavesdTime3 ==0)
				PlayerPrefs.SetFloat("newTime3", raceTime3);
		}
	}
}

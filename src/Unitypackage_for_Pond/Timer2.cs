/*
 * Second level's race clock and finish screen, built like Timer but with its own statics and the
 * PlayerPrefs key newTime2. Started2 sets started and Rote2 raises vorota; Update copies vorota
 * into vorota2 and advances raceTime2 until finished. This trigger adds one to vorota2, and
 * finishing at 10 shows restart plus either Menu or a next button for 3rd_level, chosen by
 * MyChooseLevel.Lock3. Start zeroes both counters because statics keep their values between scene
 * loads.
 */
using UnityEngine;

public class Timer2 : MonoBehaviour {
	
	public static bool finished;
	public static bool started;
	public Texture winningPicture;
	public GUIText timer;
	public GUIText bestScore;
	public float raceTime2 = 0;
	public float bestTime = 0;
	public static int vorota;
	public int  vorota2;
	public Texture restart;
	public Texture mainmenu;
	public Texture next;
	public float timeSaved;
	public float bestSavesdTime2;
	public bool ad;
	
	
	void Start () {
		ad = false;
		vorota2 = 0;
		vorota = 0;
	}
	
	void OnTriggerEnter () {
	    vorota2++;
		Debug.Log("Гонка окончена!");
		// Update resets vorota2 to vorota on each frame, so this only reaches 10 when nine gates
		// were crossed before entering.
		if (vorota2 == 10){
			finished = true;
		}
	}
	void OnGUI() {
		if (finished== true && !MyChooseLevel.Lock3) {
			vorota = 0;
			vorota2 = 0;
			if(GUI.Button(new Rect(Screen.width/2-75,Screen.height/2-30,200,60), restart)){
				// In this branch the coin flags are cleared whatever MyChooseLevel.Lock9 holds,
				// unlike the Menu button beside it.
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
				Debug.Log("Restart button was pressed awesome");
				Application.LoadLevel("2nd_level");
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
				// Timer's first-level flags are cleared as well, so returning to the menu leaves
				// neither Timer nor Timer2 flagged as finished or started.
				Timer.finished = false;
				Timer.started = false;
				Application.LoadLevel("Menu");
			}
		}
		
		if (finished== true && MyChooseLevel.Lock3) {
			vorota = 0;
			vorota2 = 0;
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
				Application.LoadLevel("2nd_level");
				finished = false;
				started = false;
			}
			if(GUI.Button(new Rect(Screen.width/2-75,Screen.height/2+70,200,60), next)){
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
				finished = false;
				started = false;
				Timer.finished = false;
				Timer.started = false;
				Application.LoadLevel("3rd_level");
			}
		}
		
	}
	
	
	void Update () {
		// A missing newTime2 key reads as 0, which the save check below treats as no record.
		bestSavesdTime2 = PlayerPrefs.GetFloat ("newTime2");
		bestScore.text = bestSavesdTime2.ToString ("f3");
		
		if (finished == false && started== true) {
			vorota2 = vorota;
			raceTime2 += 1 * Time.deltaTime;
			timer.text = raceTime2.ToString ("f3");
		}
		
		if (finished == true) {

			if(ad == false)
			{
				ad = true;
			}

		
			// Stores raceTime2 when it beats the record strictly or when no record exists: a
			// record of 0 with a run of 55.0 stores 55.0, while a record of 50.0 with a run of
			// 55.0 keeps 50.0.
			if(bestSavesdTime2 !=0 && !(raceTime2 >=bestSavesdTime2))
				PlayerPrefs.SetFloat("newTime2", raceTime2);
			else if(bestSavesdTime2 ==0)
				PlayerPrefs.SetFloat("newTime2", raceTime2);
		}
	}
}

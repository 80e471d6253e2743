/*
 * Runs the first level's race clock and finish screen. Started sets the static started flag and
 * Rote objects raise the static vorota gate count; Update mirrors that count into vorota2,
 * advances raceTime and keeps the best time in PlayerPrefs under newTime. Entering this object's
 * trigger adds one to vorota2, and a count of 10 sets finished, after which OnGUI offers restart
 * plus either Menu or the next level, depending on MyChooseLevel.Lock2. Static fields outlive
 * scene loads, so each button clears them itself.
 */
using UnityEngine;

public class Timer : MonoBehaviour {
	
	public static bool finished;
	public static bool started;
	public Texture winningPicture;
	public GUIText timer;
	public GUIText bestScore;
	public float raceTime;
	public float bestTime;
	public static int vorota;
	public int  vorota2;
	public Texture restart;
	public Texture mainmenu;
	public Texture next;
	public float timeSaved;
	public float bestSavesdTime;
	public bool ad;
	
	
	void Start () {
		ad = false;
	}
	
	/// <summary>
	/// Update overwrites vorota2 with vorota on each racing frame, so finishing needs nine gates
	/// first: with vorota at 9 this entry makes vorota2 10, while with vorota at 8 it only reaches
	/// 9 and is reset on the next frame.
	/// </summary>
	void OnTriggerEnter () {
	    vorota2++;
		Debug.Log("Гонка окончена!");
		if (vorota2 == 10){
			finished = true;
		}
	}
	void OnGUI() {
		if (finished== true && !MyChooseLevel.Lock2) {
			// Zeroing the counters on every GUI pass while finished keeps a restarted race from
			// inheriting gate counts.
			vorota = 0;
			vorota2 = 0;
			if(GUI.Button(new Rect(Screen.width/2-75,Screen.height/2-30,200,60), restart)){
				Debug.Log("Restart button was pressed awesome");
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
				Application.LoadLevel("1st_level");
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
				finished = false;
				started = false;
				Application.LoadLevel("Menu");
			}
		}
		

		if (finished== true && MyChooseLevel.Lock2) {
			vorota = 0;
			vorota2 = 0;
			if(GUI.Button(new Rect(Screen.width/2-75,Screen.height/2-30,200,60), restart)){
				Debug.Log("Restart button was pressed awesome");
				
				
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
				Application.LoadLevel("1st_level");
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
				finished = false;
				started = false;
				Application.LoadLevel("2nd_level");
			}
		}
	  
	  
	}
	
	
	void Update () {
		// GetFloat returns 0 for a missing key, so 0 is treated as no best time yet.
		bestSavesdTime = PlayerPrefs.GetFloat ("newTime");
		bestScore.text = bestSavesdTime.ToString ("f3");
		
		if (finished == false && started== true) {
			vorota2 = vorota;
			raceTime += 1 * Time.deltaTime;
			timer.text = raceTime.ToString ("f3");
		}
		
		if (finished == true) {
			
			if(ad == false)
			{
				ad = true;
			}
			
			
			// Saves when no record exists or when this run is strictly faster: a best of 42.5 and
			// a race of 40.1 stores 40.1, while a race of 42.5 or slower leaves the record alone.
			// raceTime no longer grows once finished, so after the first write the stored value
			// equals raceTime and later frames stop writing.
			if(bestSavesdTime !=0 && !(raceTime >=bestSavesdTime))
				PlayerPrefs.SetFloat("newTime", raceTime);
			else if(bestSavesdTime ==0)
				PlayerPrefs.SetFloat("newTime", raceTime);
		}
	}
}

/*
 * Race clock and finish screen for 5th_level. Every frame, Update shows the best time saved under
 * newTime5. While started (set by Started5) is true and finished is false, Update also copies the
 * static gate count vorota, raised by Rote5 gates, into vorota5 and adds frame time to raceTime5.
 * Entering this trigger sets finished on the count of 10. Update then stores a new best, and OnGUI
 * offers restart plus either the main menu or 6th_level. MenuInGame_l5 also clears these static
 * flags.
 */
using UnityEngine;

public class Timer5 : MonoBehaviour
{
    public static bool finished = false;
	public static bool started = false;
    public Texture winningPicture;
           
   public GUIText timer;
    public GUIText bestScore;
	public float raceTime5;
	public float bestTime=0f;
	public static int vorota=0;
	public int vorota5=0;
	public Texture restart;
	
	public Texture mainmenu;
	public Texture next;
	public float timeSaved;
	public float bestSavesdTime5;
	
	public bool ad=false;
   
	void OnTriggerEnter()
	{
		vorota5++;
		
		Debug.Log("Гонка окончена!");
		// Update overwrites vorota5 with vorota every frame, so this reaches 10 only after nine
		// Rote5 gates. With vorota at 9, this entry gives 10; with vorota at 4 it gives 5, which
		// the next frame resets to 4.
		if(vorota5==10)
		finished=true;
	}
	
    void OnGUI()
    {
		// Lock6 only chooses the second button: the main menu when false, 6th_level when true.
		// Restart appears in both cases.
		if(finished && MyChooseLevel.Lock6==false)
		{
			vorota=0;
			vorota5=0;
			
			if(GUI.Button(new Rect(Screen.width/2-75,Screen.height/2-30,200,60), restart)){
				// Coin flags are static and survive the scene load, so they are cleared before
				// loading unless MyChooseLevel.Lock9 is true.
				if(MyChooseLevel.Lock9==false){
					coins.coinObjectCrossed=false;
					coins2.coinObjectCrossed2=false;
					coins3.coinObjectCrossed3=false;
					coins4.coinObjectCrossed4=false;
					coins5.coinObjectCrossed5=false;
					coins6.coinObjectCrossed6=false;
					coins7.coinObjectCrossed7=false;
					coins8.coinObjectCrossed8=false;
					coins9.coinObjectCrossed9=false;
					coins10.coinObjectCrossed10=false;
				}
			
				Debug.Log("Restart button was pressed awesome");
				Application.LoadLevel("5th_level");
				finished=false;
				started=false;
			}
		
			if(GUI.Button(new Rect(Screen.width/2-75,Screen.height/2+70,200,60), mainmenu)){
				if(MyChooseLevel.Lock9==false){
					coins.coinObjectCrossed=false;
					coins2.coinObjectCrossed2=false;
					coins3.coinObjectCrossed3=false;
					coins4.coinObjectCrossed4=false;
					coins5.coinObjectCrossed5=false;
					coins6.coinObjectCrossed6=false;
					coins7.coinObjectCrossed7=false;
					coins8.coinObjectCrossed8=false;
					coins9.coinObjectCrossed9=false;
					coins10.coinObjectCrossed10=false;
				}
				finished=false;
				started=false;
				Timer.finished=false;
				Timer.started=false;
			
				Application.LoadLevel("Menu");
			}	
		}
		
		if(finished && MyChooseLevel.Lock6==true)
		{
			vorota=0;
			vorota5=0;
			
			if(GUI.Button(new Rect(Screen.width/2-75,Screen.height/2-30,200,60), restart)){
				if(MyChooseLevel.Lock9==false){
					coins.coinObjectCrossed=false;
					coins2.coinObjectCrossed2=false;
					coins3.coinObjectCrossed3=false;
					coins4.coinObjectCrossed4=false;
					coins5.coinObjectCrossed5=false;
					coins6.coinObjectCrossed6=false;
					coins7.coinObjectCrossed7=false;
					coins8.coinObjectCrossed8=false;
					coins9.coinObjectCrossed9=false;
					coins10.coinObjectCrossed10=false;
				}
			
				Debug.Log("Restart button was pressed awesome");
				Application.LoadLevel("5th_level");
				finished=false;
				started=false;
			}
		
			if(GUI.Button(new Rect(Screen.width/2-75,Screen.height/2+70,200,60), next)){
				if(MyChooseLevel.Lock9==false){
					coins.coinObjectCrossed=false;
					coins2.coinObjectCrossed2=false;
					coins3.coinObjectCrossed3=false;
					coins4.coinObjectCrossed4=false;
					coins5.coinObjectCrossed5=false;
					coins6.coinObjectCrossed6=false;
					coins7.coinObjectCrossed7=false;
					coins8.coinObjectCrossed8=false;
					coins9.coinObjectCrossed9=false;
					coins10.coinObjectCrossed10=false;
				}
				finished=false;
				started=false;
				Timer.finished=false;
				Timer.started=false;
				
				Application.LoadLevel("6th_level");
			}	
		}
		
	}
	
	void Update(){
			bestSavesdTime5=PlayerPrefs.GetFloat("newTime5");
			bestScore.text=bestSavesdTime5.ToString("f3");
		
		if(!finished && started==true){
			vorota5=vorota;
			raceTime5+=1*Time.deltaTime;
			timer.text=raceTime5.ToString("f3");
		}

		if(finished){
			if(!ad)
			ad=true;
			
			// PlayerPrefs.GetFloat returns 0 for a missing key, so 0 means no best yet. Example:
			// with 42.500 stored, a 40.123 race saves 40.123. On the next frame the stored value
			// equals raceTime5, so nothing more is written.
			if(bestSavesdTime5!=0 && raceTime5<bestSavesdTime5)
					PlayerPrefs.SetFloat("newTime5", raceTime5);
			
			else if (bestSavesdTime5 ==0)
				PlayerPrefs.SetFloat("newTime5", raceTime5);
				
		}
	}
	
	void Start(){
	// Static vorota keeps its value across scene loads, so both counters are zeroed when the level
	// starts.
	ad=false;
	vorota5=0;
		vorota=0;
		}

}

/*
 * Times a race and keeps the best time in PlayerPrefs. The clock runs only while the static
 * started flag is set and finished is not. Each running frame, Update adds deltaTime and copies
 * the static vorota into the local gate count. Entering this object's trigger bumps that count.
 * Once finished is set, OnGUI offers restart or main menu, and Update saves the time.
 */
using UnityEngine;

[System.Serializable]
public class Timer_tri_6 : MonoBehaviour
{

	public static bool finished;
	public static bool started;
		
	public Texture winningPicture;
	public GUIText timer;
	public GUIText bestScore;
	public float raceTime_tri_6;
	public float bestTime;
	public static int vorota;
	public int vorota_tri_6;
	public Texture restart;
	public Texture mainmenu;
	public Texture next;
	public float timeSaved;
	public float bestSavesdTime_tri_6;
	public bool ad;


	void OnTriggerEnter()
	{
		vorota_tri_6++;
		Debug.Log("Гонка окончена!");
		// The test is for exactly 10, not at least 10. Because Update overwrites the count from
		// vorota every running frame, finishing needs vorota to be 9 when the trigger is entered.
		if (vorota_tri_6 == 10 ) 
		{
			finished = true;			
		}
	
	}
	
	void  OnGUI()
	{
		if(finished == true)
		{
			vorota = 0;
			vorota_tri_6 = 0;
			if(GUI.Button(new Rect(Screen.width/2-75, Screen.height/2-30, 200, 60), restart))
			{
				Debug.Log("Restart button was pressed awesome");
				Application.LoadLevel("Tri_6_level");
				finished = false;
				started = false;
			}
			if(GUI.Button(new Rect(Screen.width/2-75, Screen.height/2+70, 200, 60), mainmenu)) 
			{
				finished = false;
				started = false;
				finished = false;
				started = false;
				Application.LoadLevel("Menu");
			}
			
			
		}
	}
	
	void  Update ()
	{
		
		
		bestSavesdTime_tri_6 = PlayerPrefs.GetFloat("newTime_tri_6"); 
		bestScore.text = bestSavesdTime_tri_6.ToString("f3");
		
		if ((finished == false) && (started == true))
		{
			vorota_tri_6 = vorota;
			raceTime_tri_6 += 1 * Time.deltaTime;
			timer.text = raceTime_tri_6.ToString("f3");
		}
		
		
		if (finished == true) 
		{ 
			if(ad == false)ad = true;
			
			// A stored 0 means no best yet, since GetFloat returns 0 for a missing key, so it is
			// always replaced. For example, with a best of 42.5 a run of 40.1 is saved, while a
			// run of 45 is not.
			if(bestSavesdTime_tri_6 != 0 && raceTime_tri_6 < bestSavesdTime_tri_6) PlayerPrefs.SetFloat("newTime_tri_6", raceTime_tri_6);
			else if(bestSavesdTime_tri_6 == 0) PlayerPrefs.SetFloat("newTime_tri_6", raceTime_tri_6);
			
		}
		

	}
	
	void  Start ()
	{
		ad = false;
		vorota_tri_6 = 0;
		vorota = 0;
	}
	
		void Main ()
	{
		
	}	
}

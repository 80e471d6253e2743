/*
 * Every frame, compares saved sprint times against fixed limits and opens the next SprintChoose
 * level when a time is good enough. Each unlock sets a static Lock flag on SprintChoose and adds
 * one to the "lock" count in PlayerPrefs. MyChooseCanyon and MyChooseMountain read that same
 * count, so a sprint unlock also opens a level in their menus the next time they start. The key
 * for level n is "newTime" followed by n-1, and "newTime" with no number serves level 2.
 */
using UnityEngine;

public class Unlock : MonoBehaviour {
	/// <summary>
	/// Each field holds the last time read for one level and is public, so it is visible in the
	/// Inspector.
	/// </summary>
	public float  timebr;
	public float  timebr3;
	public float  timebr4;
	public float  timebr5;
	public float  timebr6;
	public float  timebr7;
	public float  timebr8;
	public float  timebr9;
	void Update () 
	{
		 //Unlock 2nd level sprint

		 timebr = PlayerPrefs.GetFloat("newTime");
		 
		 // The zero check skips levels with no saved time, since GetFloat returns 0 for a missing
		 // key. Setting the flag stops this block from running again while the flag stays true.
		 // Unlike the coin menus, these checks do not require the previous level to be open.
		 if (SprintChoose.Lock2 == false && timebr <= 38.7f && timebr != 0)
		{
		 
		 SprintChoose.Lock2 = true;
		 // The count is re-read before the increment, so the saved value is the base. A stored 1
		 // becomes 2.
		 SprintChoose.saveLock = PlayerPrefs.GetFloat("lock");
		  SprintChoose.saveLock ++;
		  PlayerPrefs.SetFloat("lock",SprintChoose.saveLock);
		
		}
		
		 //Unlock 3rd level sprint
		 
		 timebr3 = PlayerPrefs.GetFloat("newTime2");
		 
		 // For example, a saved 50.1 for level 2 passes 54.5 and is not 0, so Lock3 opens.
		 if (SprintChoose.Lock3 == false && timebr3 <= 54.5f && timebr3 != 0)
		{
		 
		 SprintChoose.Lock3 = true;
		  SprintChoose.saveLock = PlayerPrefs.GetFloat("lock");
		  SprintChoose.saveLock ++;
		  PlayerPrefs.SetFloat("lock",SprintChoose.saveLock);
		
		}
		 
		 //Unlock 4th level sprint
		 
		 timebr4 = PlayerPrefs.GetFloat("newTime3");
		 
		 if (SprintChoose.Lock4 == false && timebr4 <= 67.7f && timebr4 != 0)
		{
		 
		 SprintChoose.Lock4 = true;
		  SprintChoose.saveLock = PlayerPrefs.GetFloat("lock");
		  SprintChoose.saveLock ++;
		  PlayerPrefs.SetFloat("lock",SprintChoose.saveLock);
		
		}
		
		 //Unlock 5th level sprint
		 
		 timebr5 = PlayerPrefs.GetFloat("newTime4");
		 
		 if (SprintChoose.Lock5 == false && timebr5 <= 58.7f && timebr5 != 0)
		{
		 
		 SprintChoose.Lock5 = true;
		  SprintChoose.saveLock = PlayerPrefs.GetFloat("lock");
		  SprintChoose.saveLock ++;
		  PlayerPrefs.SetFloat("lock",SprintChoose.saveLock);
		
		}
		 
		 //Unlock 6th level sprint
		 
		 timebr6 = PlayerPrefs.GetFloat("newTime5");
		 
		 // The limit is inclusive: exactly 68.95 unlocks.
		 if (SprintChoose.Lock6 == false && timebr6 <= 68.95f && timebr6 != 0)
		{
		 
		 SprintChoose.Lock6 = true;
		  SprintChoose.saveLock = PlayerPrefs.GetFloat("lock");
		  SprintChoose.saveLock ++;
		  PlayerPrefs.SetFloat("lock",SprintChoose.saveLock);
		
		}

		//Unlock 7th level sprint

		 timebr7 = PlayerPrefs.GetFloat("newTime6");
		 
		 if (SprintChoose.Lock7 == false && timebr7 <= 47.7f && timebr7 != 0)
		{
		 
		 SprintChoose.Lock7 = true;
		  SprintChoose.saveLock = PlayerPrefs.GetFloat("lock");
		  SprintChoose.saveLock ++;
		  PlayerPrefs.SetFloat("lock",SprintChoose.saveLock);
		
		}
		 
		 //Unlock 8th level sprint
		 
		 timebr8 = PlayerPrefs.GetFloat("newTime7");
		 
		 if (SprintChoose.Lock8 == false && timebr8 <= 72.3f && timebr8 != 0)
		{
		 
		 SprintChoose.Lock8 = true;
		  SprintChoose.saveLock = PlayerPrefs.GetFloat("lock");
		  SprintChoose.saveLock ++;
		  PlayerPrefs.SetFloat("lock",SprintChoose.saveLock);
		
		}
		
		 //Unlock 9th level sprint
		 
		 timebr9 = PlayerPrefs.GetFloat("newTime8");
		 
		 // This block reads "newTime8" and opens the last flag, Lock9.
		 if (SprintChoose.Lock9 == false && timebr9 <= 70.9f && timebr9 != 0)
		{
		 
		 SprintChoose.Lock9 = true;
		  SprintChoose.saveLock = PlayerPrefs.GetFloat("lock");
		  SprintChoose.saveLock ++;
		  PlayerPrefs.SetFloat("lock",SprintChoose.saveLock);
		
		}
		 
	}
}

/*
 * Adds 10 to the saved "coins" total on the trigger's first entry and shows the total every frame.
 * coinObjectCrossed2 is static, so once it is set, each instance of this class destroys itself on
 * its next Update.
 */
using UnityEngine;

[System.Serializable]
public class coins2 : MonoBehaviour
{
	public static float money; 	
	public GUIText GUItextMoney;
	public static bool coinObjectCrossed2;	
	public GameObject player;

	
	void  Update ()
	{
				
				
		money = PlayerPrefs.GetFloat("coins"); 
		GUItextMoney.text = money.ToString("f0");
		
		if(coinObjectCrossed2 == true)
		{
			Destroy(gameObject);
		}
	}
	
	void  OnTriggerEnter (Collider other2)
	{		
		money = PlayerPrefs.GetFloat("coins");
	
		if(coinObjectCrossed2 == false)
		{
			money += 10;
			PlayerPrefs.SetFloat("coins", money);
		}
		
		
		
		coinObjectCrossed2 = true;
	}
	
		void Main ()
	{
		
	}
	
}

using UnityEngine;

public class coins4 : MonoBehaviour {

    static public float money;		// holds current amount of money
    public GUIText GUItextMoney;
    /// <summary>
    /// Static: one flag shared by all coins4 instances, so only the first pickup pays 10.
    /// </summary>
    public static bool coinObjectCrossed4;
    public GameObject player;

    void OnTriggerEnter(Collider other4)
    {
        // Re-read first so that saved additions from the other coin classes aren't overwritten.
        money = PlayerPrefs.GetFloat ("coins");		// setting our 'coins' variable to what we saved it as before, so now the value is there.
    if (coinObjectCrossed4 == false){
            money = money + 10;				// money equals money + 10
            PlayerPrefs.SetFloat ("coins", money);		// PlayerPrefs saves our new score with the exact same name we called it earlier, as a float (the number we save must be a float)
    }
    coinObjectCrossed4 = true;
    }

    void Update()
    {
        money = PlayerPrefs.GetFloat("coins");
        GUItextMoney.text = money.ToString("f0");	// the money displayed in our money text

        if (coinObjectCrossed4 == true)
	    { 
		    Destroy (gameObject);
	    }
    }
}

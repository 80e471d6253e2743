/*
 * Sets Timer7.started on the first trigger entry; startonul blocks repeats.
 */
using UnityEngine;

public class Started7 : MonoBehaviour {
public bool startonul=false;

	void OnTriggerEnter()
	{
		if(!startonul){
			Timer7.started=true;
				startonul=true;
		}
	}

}

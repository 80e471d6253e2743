/*
 * Sets Timer5.started on the first trigger entry; startonul blocks repeats.
 */
using UnityEngine;

public class Started5 : MonoBehaviour {
public bool startonul=false;

	void OnTriggerEnter()
	{
		if(!startonul){
			Timer5.started=true;
				startonul=true;
		}
	}

}

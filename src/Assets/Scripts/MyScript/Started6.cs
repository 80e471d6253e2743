/*
 * Sets Timer6.started on the first trigger entry; startonul blocks repeats.
 */
using UnityEngine;

public class Started6 : MonoBehaviour {
public bool startonul=false;

	void OnTriggerEnter()
	{
		if(!startonul){
			Timer6.started=true;
				startonul=true;
		}
	}

}

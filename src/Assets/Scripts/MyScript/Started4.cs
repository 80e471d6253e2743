/*
 * Sets Timer4.started on the first trigger entry; startonul blocks repeats.
 */
using UnityEngine;

public class Started4 : MonoBehaviour {
public bool startonul=false;

	void OnTriggerEnter()
	{
		if(!startonul){
			Timer4.started=true;
				startonul=true;
		}
	}

}

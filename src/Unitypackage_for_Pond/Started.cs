/*
 * Starts Timer's race clock on the first trigger entry and ignores later ones.
 */
using UnityEngine;

public class Started : MonoBehaviour {
	
	public bool startonul;
	
	void OnTriggerEnter(){
		if(!startonul){
			Timer.started = true;
			startonul = true;
		}
	}
}

/*
 * Sets Timer2.started on the first trigger entry; startonul stops repeats.
 */
using UnityEngine;

public class Started2 : MonoBehaviour {
	
	public bool startonul;
	
	void OnTriggerEnter(){
		if(!startonul){
			Timer2.started = true;
			startonul = true;
		}
	}
}

/*
 * The first trigger entry sets Timer3.started, which begins its race clock; later entries do
 * nothing.
 */
using UnityEngine;

public class Started3 : MonoBehaviour {
	
	public bool startonul;
	
	void OnTriggerEnter(){
		if(!startonul){
			Timer3.started = true;
			startonul = true;
		}
	}
}

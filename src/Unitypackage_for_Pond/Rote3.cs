/*
 * On its first trigger entry only, increments Timer3's shared gate counter.
 */
using UnityEngine;

public class Rote3 : MonoBehaviour {
	public bool peresek;
	
	void OnTriggerEnter(){

	
	  if (!peresek) {
			Timer3.vorota++;
			peresek = true;
		}

	
	} 
}

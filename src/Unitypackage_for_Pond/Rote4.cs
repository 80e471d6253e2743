/*
 * Increments Timer4.vorota once; peresek stops every later trigger entry from counting.
 */
using UnityEngine;

public class Rote4 : MonoBehaviour {
	public bool peresek;
	
	void OnTriggerEnter(){

	
	  if (!peresek) {
			Timer4.vorota++;
			peresek = true;
		}

	
	} 
}

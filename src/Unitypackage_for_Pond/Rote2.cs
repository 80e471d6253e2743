/*
 * Adds one to Timer2.vorota on the first trigger entry only.
 */
using UnityEngine;
public class Rote2 : MonoBehaviour {
	public bool peresek;
	
	void OnTriggerEnter(){

	
	  if (!peresek) {
			Timer2.vorota++;
			peresek = true;
		}

	
	} 
}

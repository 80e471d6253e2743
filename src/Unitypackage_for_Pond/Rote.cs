/*
 * Counts one Timer gate crossing per gate object, ignoring repeated trigger entries.
 */
using UnityEngine;

public class Rote : MonoBehaviour {
	public bool peresek;
	
	void OnTriggerEnter(){
	  if (!peresek) {
			Timer.vorota++;
			peresek = true;
		}
	} 
}

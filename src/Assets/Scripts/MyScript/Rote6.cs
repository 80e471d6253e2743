/*
 * Adds this gate to Timer6.vorota once; peresek blocks repeat entries.
 */
using UnityEngine;

public class Rote6 : MonoBehaviour {
	public bool peresek=false;
	
	void OnTriggerEnter()
	{	
		if(!peresek){
		Timer6.vorota++;
			peresek=true;
		}
		
	}
}

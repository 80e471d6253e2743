/*
 * Adds this gate to Timer7.vorota once; peresek blocks repeat entries.
 */
using UnityEngine;

public class Rote7 : MonoBehaviour {
	public bool peresek=false;
	
	void OnTriggerEnter()
	{	
		if(!peresek){
		Timer7.vorota++;
			peresek=true;
		}
		
	}
}

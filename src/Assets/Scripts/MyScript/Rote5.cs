/*
 * Adds this gate to Timer5.vorota once; peresek blocks repeat entries.
 */
using UnityEngine;

public class Rote5 : MonoBehaviour {
	public bool peresek=false;
	
	void OnTriggerEnter()
	{	
		if(!peresek){
		Timer5.vorota++;
			peresek=true;
		}
		
	}
}

/*
 * Adds one to Timer_tri_M_1.vorota on this trigger's first entry only.
 */
using UnityEngine;

[System.Serializable]
public class Rote_Tri_M_1 : MonoBehaviour
{
	public bool peresek;
	
	void  OnTriggerEnter ()
	{
		if(peresek == false)
		{
			Timer_tri_M_1.vorota ++;
			peresek = true;
		}
	} 
	
		void Main ()
	{
		
	}
}

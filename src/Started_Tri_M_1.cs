/*
 * Sets Timer_tri_M_1.started on this trigger's first entry, letting the race timer run.
 */
using UnityEngine;

[System.Serializable]
public class Started_Tri_M_1 : MonoBehaviour
{
	public bool startonul;
	
	void  OnTriggerEnter ()
	{
		if(startonul==false)
		{
			Timer_tri_M_1.started = true;
			startonul = true;	
		}
	} 
	
		void Main ()
	{
		
	}
}

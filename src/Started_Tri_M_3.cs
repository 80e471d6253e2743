/*
 * Sets Timer_tri_M_3.started on this trigger's first entry, letting the race timer run.
 */
using UnityEngine;

[System.Serializable]
public class Started_Tri_M_3 : MonoBehaviour
{
	public bool startonul;
	
	void  OnTriggerEnter ()
	{
		if(startonul==false)
		{
			Timer_tri_M_3.started = true;
			startonul = true;	
		}
	} 
	
		void Main ()
	{
		
	}
}

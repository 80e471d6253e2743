/*
 * Sets Timer_tri_1.started on the first entry into this trigger; startonul makes later entries do
 * nothing.
 */
using UnityEngine;
 
public class Started_Tri_1 : MonoBehaviour {
    public bool startonul;
 
    public void OnTriggerEnter () {
 
        if (startonul == false) {
            Timer_tri_1.started = true;
            startonul = true;
        }
    }
}

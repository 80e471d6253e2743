/*
 * Sets Timer_tri_6.started on the first trigger entry only; startonul blocks any repeat entry.
 */
using UnityEngine;
 
public class Started_Tri_6 : MonoBehaviour {
    public bool startonul;
 
    public void OnTriggerEnter () {
 
        if (startonul == false) {
            Timer_tri_6.started = true;
            startonul = true;
        }
    }
}

/*
 * Sets Timer_tri_5.started on the first trigger entry, which starts its clock; startonul blocks
 * repeats.
 */
using UnityEngine;
 
public class Started_Tri_5 : MonoBehaviour {
    public bool startonul;
 
    public void OnTriggerEnter () {
 
        if (startonul == false) {
            Timer_tri_5.started = true;
            startonul = true;
        }
    }
}

/*
 * Sets Timer_tri_3.started on the first trigger entry, which starts its clock; startonul blocks
 * repeats.
 */
using UnityEngine;
 
public class Started_Tri_3 : MonoBehaviour {
    public bool startonul;
 
    public void OnTriggerEnter () {
 
        if (startonul == false) {
            Timer_tri_3.started = true;
            startonul = true;
        }
    }
}

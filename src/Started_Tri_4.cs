/*
 * Sets Timer_tri_4.started on the first trigger entry, which starts its clock; startonul blocks
 * repeats.
 */
using UnityEngine;
 
public class Started_Tri_4 : MonoBehaviour {
    public bool startonul;
 
    public void OnTriggerEnter () {
 
        if (startonul == false) {
            Timer_tri_4.started = true;
            startonul = true;
        }
    }
}

/*
 * Adds one to Timer_tri_4.vorota on the first trigger entry only; peresek blocks repeats.
 */
using UnityEngine;
 
public class Rote_Tri_4 : MonoBehaviour {
    public bool peresek;
 
    public void OnTriggerEnter () {
 
        if (peresek == false) {
            Timer_tri_4.vorota+=1;
            peresek = true;
        }
    }
}

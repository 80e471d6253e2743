/*
 * Adds one to Timer_tri_2.vorota on the first trigger entry only; peresek blocks repeats.
 */
using UnityEngine;
 
public class Rote_Tri_2 : MonoBehaviour {
    public bool peresek;
 
    public void OnTriggerEnter () {
 
        if (peresek == false) {
            Timer_tri_2.vorota+=1;
            peresek = true;
        }
    }
}

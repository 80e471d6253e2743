/*
 * Counts the first entry into this trigger in Timer_tri_1.vorota; peresek makes later entries add
 * nothing.
 */
using UnityEngine;
 
public class Rote_Tri_1 : MonoBehaviour {
    public bool peresek;
 
    public void OnTriggerEnter () {
 
        if (peresek == false) {
            Timer_tri_1.vorota+=1;
            peresek = true;
        }
    }
}

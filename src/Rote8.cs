/*
 * Adds one to Timer8.vorota the first time anything enters this trigger.
 */
using UnityEngine;

[System.Serializable]
public class Rote8 : MonoBehaviour {
    public bool peresek;
    public virtual void OnTriggerEnter () {
        if (!peresek) {
            Timer8.vorota ++;
            peresek = true;
        }
    }
}

/*
 * Adds one to Timer9.vorota the first time anything enters this trigger.
 */
using UnityEngine;

[System.Serializable]
public class Rote9 : MonoBehaviour {
    public bool peresek;
    public virtual void OnTriggerEnter () {
        if (!peresek) {
            Timer9.vorota ++;
            peresek = true;
        }
    }
}

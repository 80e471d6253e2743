/*
 * Sets Timer8.started once, on the first entry into this trigger, which lets Timer8 begin counting
 * race time.
 */
using UnityEngine;

[System.Serializable]
public class Started8 : MonoBehaviour {
    public bool startonul;
    public virtual void OnTriggerEnter () {
        if (!startonul) {
            Timer8.started = true;
            startonul = true;
        }
    }
}

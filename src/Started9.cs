/*
 * Sets Timer9.started once, on the first trigger entry, so Timer9's Update starts adding race
 * time.
 */
using UnityEngine;

[System.Serializable]
public class Started9 : MonoBehaviour {
    public bool startonul;
    public virtual void OnTriggerEnter () {
        if (!startonul) {
            Timer9.started = true;
            startonul = true;
        }
    }
}

[System.Serializable]
public class Rote9 : UnityEngine.MonoBehaviour {
    public bool peresek;
    public virtual void OnTriggerEnter () {
        if (!peresek) {
            Timer9.vorota ++;
            peresek = true;
        }
    }
}

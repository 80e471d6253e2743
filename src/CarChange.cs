[System.Serializable]
public class CarChange : UnityEngine.MonoBehaviour {
    public float carsNumber;
    public UnityEngine.GameObject car1;
    public UnityEngine.GameObject car2;
    public UnityEngine.GameObject car3;
    public UnityEngine.GameObject car4;
    public UnityEngine.GameObject car5;
    public virtual void Start () {
        carsNumber = UnityEngine.PlayerPrefs.GetFloat("carsNumber");
        if (carsNumber == 1) {
            UnityEngine.Object.Destroy(car2);
            UnityEngine.Object.Destroy(car3);
            UnityEngine.Object.Destroy(car4);
            UnityEngine.Object.Destroy(car5);
        }
        if (carsNumber == 2) {
            UnityEngine.Object.Destroy(car1);
            UnityEngine.Object.Destroy(car3);
            UnityEngine.Object.Destroy(car4);
            UnityEngine.Object.Destroy(car5);
        }
        if (carsNumber == 3) {
            UnityEngine.Object.Destroy(car1);
            UnityEngine.Object.Destroy(car2);
            UnityEngine.Object.Destroy(car4);
            UnityEngine.Object.Destroy(car5);
        }
        if (carsNumber == 4) {
            UnityEngine.Object.Destroy(car1);
            UnityEngine.Object.Destroy(car2);
            UnityEngine.Object.Destroy(car3);
            UnityEngine.Object.Destroy(car5);
        }
        if (carsNumber == 5) {
            UnityEngine.Object.Destroy(car1);
            UnityEngine.Object.Destroy(car2);
            UnityEngine.Object.Destroy(car3);
            UnityEngine.Object.Destroy(car4);
        }
    }
}

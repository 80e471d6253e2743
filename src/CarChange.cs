/*
 * Keeps one of five car objects in the scene and destroys the other four, picking which one by the
 * number saved under the carsNumber preference when the component starts.
 */
using UnityEngine;

[System.Serializable]
public class CarChange : MonoBehaviour {
    public float carsNumber;
    public GameObject car1;
    public GameObject car2;
    public GameObject car3;
    public GameObject car4;
    public GameObject car5;
    public virtual void Start () {
        // PlayerPrefs.GetFloat returns 0 for a missing key, and the checks below test for exact
        // equality, so 0, 2.5 or 6 match no branch and all five cars stay; a value of 3 destroys
        // every car except car3.
        carsNumber = PlayerPrefs.GetFloat("carsNumber");
        if (carsNumber == 1) {
            Destroy(car2);
            Destroy(car3);
            Destroy(car4);
            Destroy(car5);
        }
        if (carsNumber == 2) {
            Destroy(car1);
            Destroy(car3);
            Destroy(car4);
            Destroy(car5);
        }
        if (carsNumber == 3) {
            Destroy(car1);
            Destroy(car2);
            Destroy(car4);
            Destroy(car5);
        }
        if (carsNumber == 4) {
            Destroy(car1);
            Destroy(car2);
            Destroy(car3);
            Destroy(car5);
        }
        if (carsNumber == 5) {
            Destroy(car1);
            Destroy(car2);
            Destroy(car3);
            Destroy(car4);
        }
    }
}

/*
 * Spins the two child gears in opposite directions, 2 degrees every 0.02 seconds, from Start until
 * the object is destroyed.
 */
using UnityEngine;

public class UI_TechGridChiLun : MonoBehaviour {

    GameObject chilun1;
    GameObject chilun2;

    void Start()
    {
        chilun1 = transform.Find("chilun1").gameObject;
        chilun2 = transform.Find("chilun2").gameObject;
        InvokeRepeating("rotation",0,0.02f);
    }

    void rotation()
    {
        chilun1.transform.Rotate(0, 0, 2);
        chilun2.transform.Rotate(0, 0, -2);
    }

    void OnDestroy()
    {
        CancelInvoke("rotation");
    }
}

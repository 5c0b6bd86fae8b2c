/*
 * While the static Attacked flag stays true, Health falls by 10 every frame from 100 and the
 * Shaker's CameraShake runs.
 */
using UnityEngine;

public class PlayerHealth : MonoBehaviour {
    public static bool Attacked;
    public float Health;
    public GameObject Shaker;
    
	void Start () {
        Health = 100;
        Attacked = false;
	}
	void Update () {
        if (Attacked) {
            Health -= 10;
            Shaker.GetComponent<CameraShake>().Shake();
        }
	}
}

using UnityEngine;

public class PlayerHealth : MonoBehaviour {
    public static bool Attacked;
    public float Health;
    public GameObject Shaker;
    
	void Start () {
        Health = 100;
	}
	void Update () {
        if (Attacked) {
            Health -= 10;
        }
	}
}

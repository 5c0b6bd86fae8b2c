using UnityEngine;

public class PlayerHealth : MonoBehaviour {
    public static bool Attacked;
    public float Health;
    public GameObject Shaker;
    
	void Start () {
        Health = 100;
	}
	void Update () {
        Attacked = LionAttack.Attack || HippoScript11.Attack || NavMeshElephant.Attack;
        if (Attacked) {
            Health -= 10;
            Shaker.GetComponent<CameraShake>().Shake();
        }
	}
}

/*
 * Keeps an animal eating until Gun.shot turns true. Then, once Delay counts down from 3 seconds,
 * it faces the "Player"-tagged target, runs, and enables its agent and NavMeshScript chase. While
 * chasing, getting closer than a random whole distance from 5 to 9 sets the static Attack flag,
 * which in turn raises General.GameOver and PlayerHealth.Attacked.
 */
using UnityEngine;

public class NavMeshElephant : MonoBehaviour {
    public GameObject Attacker,Target;
    public static bool Attack;
    public float Delay;
	public float DistancewithTarget,DistancetoAttack;
	void Start () {
        Delay = 3;
        Attack = false;
        Target = GameObject.FindGameObjectWithTag("Player");
        Attacker.GetComponent<Animation>().Play("Eating");
        Attacker.GetComponent<NavMeshAgent>().enabled = false;
        Attacker.GetComponent<NavMeshScript>().enabled = false;
		DistancetoAttack = Random.Range (5, 10);
	}
	void Update () {
		DistancewithTarget = Vector3.Distance (Target.transform.position, transform.position);

        if (Gun.shot) {
            if (Delay > 0) {
                Delay -= Time.deltaTime;
            }
            if (Delay <= 0) {
                Attacker.transform.LookAt(Target.transform);
                Attacker.GetComponent<Animation>().Play("Run");
                Attacker.GetComponent<NavMeshAgent>().enabled = true;
                Attacker.GetComponent<NavMeshScript>().enabled = true;
				if (DistancewithTarget < DistancetoAttack) {
					Attack = true;
				} else {
					Attack = false;
				}
            }
        }
        if (Attack) {
            General.GameOver = true;
            PlayerHealth.Attacked = true;
        }
	}
}

/*
 * Drives a predator toward TargetBakri by distance each frame: within 150 units it enables the
 * attacker's NavMeshAgent, plays Walk beyond 50 units and Creeping within 50, and sets the static
 * Attack flag once closer than a random threshold.
 */
using UnityEngine;

public class LionDeerAttack : MonoBehaviour {

	public GameObject Attacker;
	public GameObject TargetBakri;
	public bool Approaching;
	public static bool Attack;
	public float DistanceWithTarget,DistanceToAttack,Delay,Timer;
	
	void Start () 
	{
		Delay = 2;
		Timer = 5;
		Attack = false;
		// The integer overload of Random.Range excludes its upper bound, so the attack threshold
		// is a whole number from 5 to 9.
		DistanceToAttack = Random.Range (5, 10);
	}

	void Update () 
	{
		DistanceWithTarget = Vector3.Distance (TargetBakri.transform.position, this.transform.position);

		if (DistanceWithTarget <= 150) 
		{
			if (DistanceWithTarget > 50)
				Attacker.GetComponent<Animation>().Play ("Walk");
			Attacker.GetComponent<NavMeshAgent>().enabled = true;
			Approaching = true;
		}

		if (Approaching == true && DistanceWithTarget <=50)
		{
			Attacker.GetComponent<Animation>().Play ("Creeping");
			Approaching = false;
			
			if (DistanceWithTarget < DistanceToAttack) 
			{
				Attack = true;
			}
			else
			{
				Attack = false;
			}
		}

		if (Attack == true) 
		{
			General.GameOver = false;
		}

	
	}
}

/*
 * Keeps an animal idle until the static Gun.shot is set, then after a three second delay makes it
 * run at the player or toward PointToDestroy, depending on distance. Start turns off the
 * NavMeshAgent and both movement scripts, so Update enables only the ones a branch needs.
 */
using UnityEngine;

public class HippoScript11 : MonoBehaviour
{
	public GameObject Attacker;
	public GameObject Target;
	public GameObject PointToDestroy;
	public static bool Attack;
	public float Delay;
	public float DistancewithTarget;
	public float DistancetoAttack;
	public float DistanceTORun;
	// Use this for initialization
	void Start ()
	{
		Delay = 3f;
		Attack = false;
		Target = GameObject.FindGameObjectWithTag ("Player");
		Attacker.GetComponent<Animation> ().Play ("Idle");
		Attacker.GetComponent<NavMeshAgent> ().enabled = false;
		Attacker.GetComponent<NavMeshScript> ().enabled = false;
		Attacker.GetComponent<HippoNavigation> ().enabled = false;
		// With int arguments Random.Range leaves out the upper bound, giving 5 to 9 and 95 to 99.
		DistancetoAttack=Random.Range(5,10);
		DistanceTORun = Random.Range (95,100);
	}
	
	// Update is called once per frame
	void Update ()
	{
		DistancewithTarget = Vector3.Distance (Target.transform.position, transform.position);
		if(Gun.shot&& DistancewithTarget<DistanceTORun)
		{
			if(Delay>0f)
			{
				Delay-=Time.deltaTime;
			}
			if(Delay<=0f)
			{
				Attacker.transform.LookAt (Target.transform);
				Attacker.GetComponent<Animation> ().Play ("Run");
				Attacker.GetComponent<NavMeshAgent> ().enabled = true;
				Attacker.GetComponent<NavMeshScript> ().enabled = true;
				if (DistancewithTarget<DistancetoAttack)
				{
					Attack = true;
				}
				else
				{
					Attack = false;
				}
			}
		}
		// At a distance exactly equal to DistanceTORun neither branch runs. Both branches share
		// one Delay.
		if(Gun.shot&& DistancewithTarget>DistanceTORun)
		{
			if(Delay>0f)
			{
				Delay-=Time.deltaTime;
			}
			if(Delay<=0)
			{
				Attacker.transform.LookAt (PointToDestroy.transform);
				Attacker.GetComponent<Animation> ().Play ("Run");
				Attacker.GetComponent<NavMeshAgent> ().enabled = true;
				Attacker.GetComponent<HippoNavigation> ().enabled = true;
			}
		}
		// Attack is static and is not cleared here, so once set it raises both game-over flags
		// every frame.
		if(Attack)
		{
			General.GameOver = true;
			PlayerHealth.Attacked = true;
		}
	}
}

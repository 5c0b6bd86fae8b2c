/*
 * Holds the crocodile idle for a 2-second delay, then plays Run and moves it along its BezierMover
 * path for 35 seconds, then returns it to Idle for good, since both timers only count down.
 */
using UnityEngine;

public class Crocodile : MonoBehaviour {

	public GameObject Croc;

	public float Delay,RunTimer,Thrice;
	public bool _inWater, _outWater;

	void Start () 
	{
		Delay = 2;
		RunTimer = 35;
		Thrice = 2;

		Croc.GetComponent<Animation>().Play ("Idle");
		Croc.GetComponent<BezierMover>().enabled = false;
	}

	void Update () 
	{
		if(Delay >0)
		{
			Delay -=Time.deltaTime;
		}

		if(Delay <= 0 && RunTimer > 0)
		{
			Croc.GetComponent<Animation>().Play ("Run");
			Croc.GetComponent<BezierMover>().enabled = true;

			if(RunTimer > 0)
			{
				RunTimer -=Time.deltaTime;
			}

			if(RunTimer <= 0)
			{
				Croc.GetComponent<Animation>().Play ("Idle");
				Croc.GetComponent<BezierMover>().enabled = false;
			}
		}

	}
}

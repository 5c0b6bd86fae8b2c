/*
 * Makes a deer react to the player by distance, measured every frame. Within 20 units it runs at
 * speed 7 along its BezierMover, at 50 or more it walks at 3, and at 70 or more it idles and stops
 * moving. Check lets each of the run and walk switches fire only once per approach.
 */
using UnityEngine;

public class DistanceScript : MonoBehaviour {

	public GameObject Deer;
	public GameObject Player;
	bool Check;
	public float DistanceFromHunter;
	float Delay;


	void Start () {
		 Player = GameObject.Find("Player");
		Delay = 1;
		Check = false;
		Deer.GetComponent<Animation>().Play("Idle");
		Deer.GetComponent<BezierMover>().enabled = false;

	}
	

	void Update () {

		DistanceFromHunter = Vector3.Distance(Deer.transform.position, Player.transform.position);

		if(DistanceFromHunter <= 20 && Check == false)
		{
			Deer.GetComponent<Animation>().Play("Run Fast");
			Deer.GetComponent<BezierMover>().enabled = true;
			Deer.GetComponent<BezierMover>().speed = 7.0f;
			Check = true;
		}

		if(DistanceFromHunter >= 50 && Check == true)
		{
			Deer.GetComponent<Animation>().Play("Walk");
			Deer.GetComponent<BezierMover>().enabled = true;
			Deer.GetComponent<BezierMover>().speed = 3.0f;
			Check = false;
		}

		// This is tested after the walk branch, so at 70 or more idle overrides walk within the
		// same frame.
		if(DistanceFromHunter >= 70)
		{
			Deer.GetComponent<Animation>().Play("Idle");
			Deer.GetComponent<BezierMover>().enabled = false;
		}
	}
}

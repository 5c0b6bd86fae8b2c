/*
 * Makes the prey flee along its BezierMover path when the crocodile comes within 15 units and stop
 * once it is more than 100 away. Between 15 and 100 it keeps whatever state it had, so a gazelle
 * already fleeing at 50 units keeps running.
 */
using UnityEngine;

public class Gazelle : MonoBehaviour {
	
	public GameObject Bakri;
	public GameObject MagarMach;

	public float DistanceFromMagarMach;
	public bool Dar;

	void Start () 
	{
		Dar = false;

		Bakri.GetComponent<Animation>().Play ("Idle");
		Bakri.GetComponent<BezierMover>().enabled = false;
	}

	void Update () 
	{
		DistanceFromMagarMach = Vector3.Distance (MagarMach.transform.position , Bakri.transform.position);

		if(DistanceFromMagarMach <= 15)
		{
			Bakri.GetComponent<Animation>().Play ("Run With Jump");
			Bakri.GetComponent<BezierMover>().enabled = true;
			Dar = true;
		}

		if(DistanceFromMagarMach > 100)
		{
			Bakri.GetComponent<Animation>().Play ("Idle");
			Bakri.GetComponent<BezierMover>().enabled = false;
			Dar = false;
		}
	}
}

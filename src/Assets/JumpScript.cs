/*
 * Drives a deer from its distance to the object named Player: within 15 units it plays Run Fast at
 * BezierMover speed 7, once fleeing and 50 or more away it walks at speed 3, and at 70 or more it
 * idles with the mover off.
 */
using UnityEngine;

public class JumpScript : MonoBehaviour {

	public GameObject Deer;
	public GameObject Player;
	/// <summary>
	/// Set by the flee branch so run and walk each fire once per cycle, not every frame.
	/// </summary>
	private bool Check;
	public float DistanceFromHunter;
	private float Delay;

	// Use this for initialization
	void Start () {
		Player = GameObject.Find ("Player");
		Delay = 1.0f;
	    Check = false;
		Deer.GetComponent<Animation> ().Play("Idle");
		Deer.GetComponent<BezierMover> ().enabled=false;
	}
	
	// Update is called once per frame
	void Update () {

		DistanceFromHunter = Vector3.Distance (Deer.transform.position, Player.transform.position);
		if (DistanceFromHunter <= 15.0f && Check==false) {
			Deer.GetComponent<Animation> ().Play ("Run Fast");
			Deer.GetComponent<BezierMover> ().enabled = true;
			Deer.GetComponent<BezierMover> ().speed = 7;
			Check = true;
		}	
		if (DistanceFromHunter >= 50.0f && Check==true) {
			Deer.GetComponent<Animation> ().Play ("Walk");
			Deer.GetComponent<BezierMover> ().enabled = true;
			Deer.GetComponent<BezierMover> ().speed = 3;
			Check = false;
		}	

		if (DistanceFromHunter >= 70.0f) {
			Deer.GetComponent<Animation> ().Play ("Idle");
			Deer.GetComponent<BezierMover> ().enabled = false;

		}	
	}

}

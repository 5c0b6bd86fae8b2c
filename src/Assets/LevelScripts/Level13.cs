/*
 * Keeps a deer idle until Gun.shot is set or the player is within 60 units, then after the 0.5 s
 * Delay runs it along its BezierMover at speed 7.
 */
using UnityEngine;

public class Level13 : MonoBehaviour {

	public GameObject Deer;
	public GameObject Player;
	public float DistancefromHunter;
	public float Delay;
	public bool Check;


	// Use this for initialization
	void Start () {
		Check = false;
		Delay = 0.5f;
		Player = GameObject.Find ("Player");
		Deer.GetComponent<Animation> ().Play ("Idle");
		Deer.GetComponent<BezierMover> ().enabled=false;
	}
	
	// Update is called once per frame
	void Update () {
	
		DistancefromHunter = Vector3.Distance (Deer.transform.position,Player.transform.position);

		if (Gun.shot || DistancefromHunter <= 60.0f) {

			if (Delay > 0.0f) {
				Delay -= Time.deltaTime;
			}

			// Nothing turns the mover off again, so the run continues even if the player later
			// moves away.
			if (Delay <= 0) {
				Deer.GetComponent<Animation> ().Play ("Run Fast");
				Deer.GetComponent<BezierMover> ().enabled=true;
				Deer.GetComponent<BezierMover> ().speed = 7;
						
			}
		}	
	}
}

/*
 * Keeps a gazelle idle for five seconds, then plays Walk and moves it along its BezierMover at
 * speed 3.
 */
using UnityEngine;

public class WalkAnimScript : MonoBehaviour {

	public GameObject Gazelle;
	public float Timer1;
	public float Timer2;

	// Use this for initialization
	void Start () {

		// Replaces any Inspector value, so the wait starts at five seconds.
		Timer1 = 5.0f;
		Timer2 = 2.0f;
		Gazelle.GetComponent<Animation> ().Play ("Idle");
		Gazelle.GetComponent<BezierMover> ().enabled=false;

	}
	
	// Update is called once per frame
	void Update () {

		if (Timer1 > 0.0f)
				{
					Timer1 -= Time.deltaTime;
				}

	
		if (Timer1 <= 0.0f) {
			Gazelle.GetComponent<Animation> ().Play ("Walk");
			Gazelle.GetComponent<BezierMover> ().enabled=true;
			Gazelle.GetComponent<BezierMover> ().speed = 3;
			}
	}
}

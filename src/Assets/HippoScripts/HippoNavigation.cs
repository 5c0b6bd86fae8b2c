using UnityEngine;

public class HippoNavigation : MonoBehaviour
{
	public GameObject Point;
	// Use this for initialization
	void Start ()
	{
		Point = GameObject.FindGameObjectWithTag ("Nav");
	}
	
	// Update is called once per frame
	void Update ()
	{
		// The destination is re-sent every frame, so the agent follows the Nav object as it moves.
		GetComponent<NavMeshAgent> ().SetDestination (Point.transform.position);
	}
}

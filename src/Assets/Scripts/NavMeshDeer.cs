/*
 * Steers this object's NavMeshAgent toward Point, re-issuing the destination every frame.
 */
using UnityEngine;

public class NavMeshDeer : MonoBehaviour {
    public GameObject Point;
    void Start () {
        
	}
	void Update () {
        GetComponent<NavMeshAgent>().SetDestination(Point.transform.position);
	}
}

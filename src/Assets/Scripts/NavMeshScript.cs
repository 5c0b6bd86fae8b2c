/*
 * Chases the "Player"-tagged object, found once in Start, by resetting the NavMeshAgent
 * destination every frame.
 */
using UnityEngine;

public class NavMeshScript : MonoBehaviour {
    public GameObject Point;
    void Start () {
        Point = GameObject.FindGameObjectWithTag("Player");
    }
	void Update () {
        GetComponent<NavMeshAgent>().SetDestination(Point.transform.position);
	}
}

// Stand-in for the BezierMover path script (an outside asset): moves its object along its path of
// points at `speed` while enabled, straight from point to point, and stops at the last one.
using UnityEngine;

public class BezierMover : MonoBehaviour
{
	public Vector3[] path = new Vector3[0];
	public float speed;
	public int nextPoint;

	void Update ()
	{
		if (nextPoint >= path.Length)
			return;
		transform.position = Vector3.MoveTowards (transform.position, path[nextPoint], speed * Time.deltaTime);
		if (transform.position.x == path[nextPoint].x && transform.position.z == path[nextPoint].z)
			nextPoint++;
	}
}

/*
 * Spawns a random Animal prefab at a random Point every ten seconds while Once stays false.
 */
using UnityEngine;

public class Instantiation : MonoBehaviour {
	public GameObject[] Animal;
	public GameObject[] Point;
	public float Timer;
	public int i;
	public bool Once;
	public int j;

	// Use this for initialization
	void Start () {
		Timer = 10.0f;
		Once = false;
	}
	
	// Update is called once per frame
	void Update () {
	if(!Once)
		{
		if (Timer > 0.0f)
		{
			Timer -= Time.deltaTime;
		}

		if (Timer <= 0)
		{
			// Integer Range excludes 3: indices 0–2, so each array needs three entries.
			i = Random.Range(0, 3);
			j = Random.Range(0, 3);
			Instantiate(Animal[j], Point[i].transform.position, Point[i].transform.rotation);
			Timer = 10.0f;
		}
		}
	}
}

// Stand-in for Unity's mobile first-person controller (an outside script): while enabled it moves
// the player by the move joystick, which the example's `walk` holds.
using UnityEngine;

public class FPSInputControllerMobile : MonoBehaviour
{
	public static Vector3 joystick;
	public float speed = 10f;

	void Update ()
	{
		transform.position = transform.position + joystick * speed * Time.deltaTime;
	}
}

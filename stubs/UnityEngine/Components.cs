// Stand-in for the Unity engine (UnityEngine.dll): the built-in components the game's scripts use
// (sound, animation, the navigation agent, colliders and the ray test), each doing its part plainly.
using System;

namespace UnityEngine
{
	public class AudioSource : Behaviour
	{
		public bool isPlaying;

		public void Play ()
		{
			isPlaying = true;
		}

		public void Stop ()
		{
			isPlaying = false;
		}
	}

	public class Animation : Behaviour
	{
		// the clip that plays now, and how long it has played
		public string playing = string.Empty;
		public float time;

		// as in Unity, the clip that plays already goes on; another starts from its beginning
		public bool Play (string clip)
		{
			if (clip != playing)
				time = 0f;
			playing = clip;
			return true;
		}

		internal override void Tick ()
		{
			time += Time.deltaTime;
		}
	}

	// as in Unity 5: goes straight at its destination at its speed while enabled
	public class NavMeshAgent : Behaviour
	{
		public float speed = 3.5f;
		public Vector3 destination;
		bool hasDestination;

		/// <summary>
		/// Always true in this stub; Unity returns false when the destination cannot be requested.
		/// </summary>
		public bool SetDestination (Vector3 target)
		{
			destination = target;
			hasDestination = true;
			return true;
		}

		internal override void Tick ()
		{
			if (hasDestination)
				transform.position = Vector3.MoveTowards (transform.position, destination, speed * Time.deltaTime);
		}
	}

	public class Collider : Component
	{
	}

	public class SphereCollider : Collider
	{
		public float radius = 0.5f;
	}

	public struct RaycastHit
	{
		public Collider collider;
		public float distance;

		public Transform transform
		{
			get { return collider.transform; }
		}
	}

	public static class Physics
	{
		// the nearest collider of an active object that the ray passes through
		public static bool Raycast (Vector3 origin, Vector3 direction, out RaycastHit hitInfo, float maxDistance)
		{
			hitInfo = new RaycastHit ();
			Vector3 ray = direction.normalized;
			bool hit = false;
			foreach (GameObject gameObject in Engine.Objects)
			{
				// Only sphere colliders are tested here; Unity's ray test hits colliders of every
				// shape.
				SphereCollider sphere = gameObject.GetComponent<SphereCollider> ();
				if (sphere == null || !gameObject.activeInHierarchy)
					continue;
				Vector3 toCenter = gameObject.transform.position - origin;
				float along = Vector3.Dot (toCenter, ray);
				float apart = (toCenter - ray * along).magnitude;
				if (apart > sphere.radius)
					continue;
				float distance = along - (float)Math.Sqrt (sphere.radius * sphere.radius - apart * apart);
				if (distance < 0f || distance > maxDistance || (hit && distance >= hitInfo.distance))
					continue;
				hit = true;
				hitInfo.collider = sphere;
				hitInfo.distance = distance;
			}
			return hit;
		}
	}
}

// Stand-in for Unity's 2D physics: box colliders, velocities, point queries, trigger and collision
// messages, and a particle system whose only work is to report what its spray area touches.
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine.StandIn;

namespace UnityEngine
{
	public class Collider2D : Behaviour
	{
		public bool isTrigger;
		public Vector2 offset;

		internal virtual Vector2 Extents { get { return Vector2.zero; } }

		internal bool Overlaps(Vector2 center, Vector2 half)
		{
			Vector2 mine = (Vector2)transform.position + offset, ext = Extents;
			return Math.Abs(mine.x - center.x) <= ext.x + half.x && Math.Abs(mine.y - center.y) <= ext.y + half.y;
		}
	}

	public class BoxCollider2D : Collider2D
	{
		public Vector2 size = new Vector2(1, 1);
		internal override Vector2 Extents { get { return size / 2; } }
	}

	/// <summary>Moves its object by its velocity each physics step; there is no gravity.</summary>
	public class Rigidbody2D : Component
	{
		public Vector2 velocity;
	}

	public class Collision2D
	{
		public Collider2D collider;
		public GameObject gameObject;
	}

	public struct RaycastHit2D
	{
		public Collider2D collider;
		public Vector2 point;
		public Vector2 normal;
		public Transform transform { get { return collider == null ? null : collider.transform; } }
	}

	/// <summary>Stand-in: no particles are simulated. While its object is active, every collider inside
	/// the spray area (a box at hitOffset from the object, hitSize wide and high) is hit each physics
	/// step: OnParticleCollision goes to this object's scripts with the object hit, and to the object
	/// hit with this one.</summary>
	public class ParticleSystem : Component
	{
		public Vector2 hitOffset;
		public Vector2 hitSize = new Vector2(1, 1);
	}

	public static class Physics2D
	{
		internal static readonly HashSet<KeyValuePair<Collider2D, Collider2D>> contacts = new HashSet<KeyValuePair<Collider2D, Collider2D>>();

		/// <summary>The scripts cast with a zero direction, which asks what lies under the point.</summary>
		public static RaycastHit2D Raycast(Vector2 origin, Vector2 direction)
		{
			Collider2D c = OverlapPoint(origin);
			return new RaycastHit2D { collider = c, point = origin, normal = Vector2.zero };
		}

		/// <summary>The active collider under the point nearest the camera (lowest z), the newest on a tie.</summary>
		public static Collider2D OverlapPoint(Vector2 point)
		{
			Collider2D best = null;
			foreach (Collider2D c in Colliders())
				if (c.Overlaps(point, Vector2.zero) && (best == null || c.transform.position.z <= best.transform.position.z))
					best = c;
			return best;
		}

		static List<Collider2D> Colliders() { return Engine.Live<Collider2D>().Where(c => c.enabled).ToList(); }

		static bool SameBody(GameObject a, GameObject b)
		{
			for (Transform t = a.transform; (object)t != null; t = t.parent) if (t.gameObject == b) return true;
			for (Transform t = b.transform; (object)t != null; t = t.parent) if (t.gameObject == a) return true;
			return false;
		}

		internal static void Step()
		{
			foreach (Rigidbody2D body in Engine.Live<Rigidbody2D>())
				body.transform.position += (Vector3)(body.velocity * Time.deltaTime);
			List<Collider2D> colliders = Colliders();
			foreach (ParticleSystem spray in Engine.Live<ParticleSystem>())
			{
				Vector2 center = (Vector2)spray.transform.position + spray.hitOffset;
				foreach (Collider2D c in colliders)
					if (!SameBody(spray.gameObject, c.gameObject) && c.Overlaps(center, spray.hitSize / 2))
					{
						Engine.SendTo(spray.gameObject, "OnParticleCollision", c.gameObject);
						Engine.SendTo(c.gameObject, "OnParticleCollision", spray.gameObject);
					}
			}
			HashSet<KeyValuePair<Collider2D, Collider2D>> now = new HashSet<KeyValuePair<Collider2D, Collider2D>>();
			for (int i = 0; i < colliders.Count; i++)
				for (int j = i + 1; j < colliders.Count; j++)
				{
					Collider2D a = colliders[i], b = colliders[j];
					if (!SameBody(a.gameObject, b.gameObject) && a.Overlaps((Vector2)b.transform.position + b.offset, b.Extents))
						now.Add(new KeyValuePair<Collider2D, Collider2D>(a, b));
				}
			foreach (KeyValuePair<Collider2D, Collider2D> pair in now.Where(p => !contacts.Contains(p)).ToList())
			{
				Collider2D a = pair.Key, b = pair.Value;
				if (a.isTrigger || b.isTrigger)
				{
					Engine.SendTo(a.gameObject, "OnTriggerEnter2D", b);
					Engine.SendTo(b.gameObject, "OnTriggerEnter2D", a);
				}
				else
				{
					Engine.SendTo(a.gameObject, "OnCollisionEnter2D", new Collision2D { collider = b, gameObject = b.gameObject });
					Engine.SendTo(b.gameObject, "OnCollisionEnter2D", new Collision2D { collider = a, gameObject = a.gameObject });
				}
			}
			foreach (KeyValuePair<Collider2D, Collider2D> pair in contacts.Where(p => !now.Contains(p)).ToList())
				if (pair.Key.isTrigger || pair.Value.isTrigger)
				{
					Engine.SendTo(pair.Key.gameObject, "OnTriggerExit2D", pair.Value);
					Engine.SendTo(pair.Value.gameObject, "OnTriggerExit2D", pair.Key);
				}
			contacts.Clear();
			contacts.UnionWith(now);
		}
	}
}

// Stand-in for Unity: objects, game objects, components and behaviours, as the scripts use them.
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine.StandIn;

namespace UnityEngine
{
	public class Object
	{
		static int lastId;
		[NonSerialized] internal readonly int id = ++lastId;
		[NonSerialized] internal bool destroyed;
		[NonSerialized] string objectName = "";

		public virtual string name { get { return objectName; } set { objectName = value; } }

		/// <summary>A destroyed object compares equal to null, as in Unity.</summary>
		public static bool operator ==(Object x, Object y)
		{
			bool xNull = (object)x == null || x.destroyed, yNull = (object)y == null || y.destroyed;
			if (xNull || yNull) return xNull && yNull;
			return ReferenceEquals(x, y);
		}
		public static bool operator !=(Object x, Object y) { return !(x == y); }
		public override bool Equals(object o) { return o is Object && this == (Object)o; }
		public override int GetHashCode() { return id; }
		public override string ToString() { return name; }

		/// <summary>Takes effect at the end of the frame, or after t seconds of scaled time.</summary>
		public static void Destroy(Object obj, float t = 0) { Engine.ScheduleDestroy(obj, t); }

		public static T Instantiate<T>(T original) where T : Object { return Engine.Clone(original); }

		/// <summary>
		/// The rotation argument is ignored in this stub, unlike Unity, which also sets the copy's
		/// rotation; only its position is placed.
		/// </summary>
		public static T Instantiate<T>(T original, Vector3 position, Quaternion rotation) where T : Object
		{
			T copy = Engine.Clone(original);
			(copy as GameObject ?? ((Component)(Object)copy).gameObject).transform.position = position;
			return copy;
		}
	}

	public sealed class GameObject : Object
	{
		[NonSerialized] internal readonly List<Component> components = new List<Component>();
		[NonSerialized] internal bool template;
		[NonSerialized] bool active = true;
		/// <summary>
		/// Any string can be set as the tag in this stub, unlike Unity, which throws when the tag
		/// is not defined in the project.
		/// </summary>
		public string tag = "Untagged";

		public GameObject(string name) : this(name, true) { }

		internal GameObject(string name, bool withTransform)
		{
			this.name = name;
			if (withTransform) Attach(new Transform());
			Engine.Register(this);
		}

		public Transform transform { get { return (Transform)components[0]; } }
		public bool activeSelf { get { return active; } }
		public bool activeInHierarchy
		{
			get { return active && (transform.parent == null || transform.parent.gameObject.activeInHierarchy); }
		}

		public void SetActive(bool value)
		{
			if (active == value) return;
			active = value;
			if (value) Engine.Activated(this); else Engine.Deactivated(this);
		}

		public T GetComponent<T>()
		{
			foreach (Component c in components) if (c is T) return (T)(object)c;
			return default(T);
		}

		public T[] GetComponents<T>()
		{
			List<T> found = new List<T>();
			foreach (Component c in components) if (c is T) found.Add((T)(object)c);
			return found.ToArray();
		}

		public T AddComponent<T>() where T : Component, new() { return (T)AddComponent(typeof(T)); }

		public Component AddComponent(Type type)
		{
			Component c = (Component)Activator.CreateInstance(type, true);
			Attach(c);
			Engine.Added(c);
			return c;
		}

		internal void Attach(Component c)
		{
			c.owner = this;
			Transform t = c as Transform;
			if (t != null && components.Count > 0)
			{
				// A RectTransform takes the place of the plain Transform, as Unity does for UI objects.
				Transform old = transform;
				t.localPosition = old.localPosition;
				t.Adopt(old);
				components[0] = t;
			}
			else components.Add(c);
		}
	}

	public class Component : Object
	{
		[NonSerialized] internal GameObject owner;
		public GameObject gameObject { get { return owner; } }
		public Transform transform { get { return owner.transform; } }
		public string tag { get { return owner.tag; } set { owner.tag = value; } }
		public override string name { get { return owner.name; } set { owner.name = value; } }
		public T GetComponent<T>() { return owner.GetComponent<T>(); }
	}

	public class Behaviour : Component
	{
		public bool enabled = true;
	}

	public class MonoBehaviour : Behaviour
	{
		[NonSerialized] internal bool awoken, started;

		public void Invoke(string methodName, float time) { Engine.Invoke(this, methodName, time); }

		public Coroutine StartCoroutine(IEnumerator routine) { return Engine.StartCoroutine(this, routine); }
	}

	/// <summary>Positions only: children follow their parent; rotation and scale are not modelled.</summary>
	public class Transform : Component
	{
		public Vector3 localPosition;
		[NonSerialized] Transform parentTransform;
		[NonSerialized] internal List<Transform> children = new List<Transform>();

		public Transform parent
		{
			get { return parentTransform; }
			set
			{
				Vector3 world = position;
				if ((object)parentTransform != null) parentTransform.children.Remove(this);
				parentTransform = value;
				if ((object)value != null) value.children.Add(this);
				position = world;
			}
		}

		public Vector3 position
		{
			get { return (object)parentTransform == null ? localPosition : parentTransform.position + localPosition; }
			set { localPosition = (object)parentTransform == null ? value : value - parentTransform.position; }
		}

		internal void Adopt(Transform old)
		{
			parentTransform = old.parentTransform;
			if ((object)parentTransform != null) parentTransform.children[parentTransform.children.IndexOf(old)] = this;
			children = old.children;
			foreach (Transform child in children) child.parentTransform = this;
		}
	}

	public class RectTransform : Transform
	{
		public Vector2 sizeDelta;
	}

	public sealed class Coroutine
	{
		internal Coroutine() { }
	}

	public class WaitForSeconds
	{
		internal readonly float seconds;
		public WaitForSeconds(float seconds) { this.seconds = seconds; }
	}
}

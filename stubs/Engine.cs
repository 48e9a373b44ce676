// Stand-in for Unity: the player loop that a Unity build runs, driven one frame at a time by a host.
// It keeps the loaded scene's objects, sends the scripts their messages by name, and runs Invoke,
// coroutines, delayed Destroy and scene loads in scaled time.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;

namespace UnityEngine.StandIn
{
	public static class Engine
	{
		/// <summary>Real seconds per frame; one fixed (physics) step runs in each frame while time moves.</summary>
		public const float FrameTime = 0.02f;

		static readonly List<KeyValuePair<string, Action>> scenes = new List<KeyValuePair<string, Action>>();
		internal static readonly List<GameObject> objects = new List<GameObject>();
		static readonly List<Invocation> invokes = new List<Invocation>();
		static readonly List<Routine> routines = new List<Routine>();
		static readonly List<KeyValuePair<Object, float>> destroys = new List<KeyValuePair<Object, float>>();
		static readonly Dictionary<string, MethodInfo> methods = new Dictionary<string, MethodInfo>();
		static bool building;
		static int pendingLoad = -1;

		public static int SceneIndex { get; private set; } = -1;
		public static string SceneName { get { return SceneIndex < 0 ? null : scenes[SceneIndex].Key; } }
		public static int FrameCount { get; private set; }
		/// <summary>The frame count when the current scene was loaded.</summary>
		public static int LoadedAtFrame { get; private set; }
		public static bool QuitRequested { get; set; }
		/// <summary>Where Debug.Log writes: standard error unless the host names another writer.</summary>
		public static TextWriter Log = Console.Error;
		/// <summary>What the engine tells the player, such as a scene that is not in the build.</summary>
		public static Action<string> Report = Console.WriteLine;
		/// <summary>Exceptions thrown by the scripts' messages, each logged and kept here, as Unity's console would.</summary>
		public static readonly List<string> Errors = new List<string>();

		/// <summary>Adds a scene to the build; the order of the calls gives the build index.</summary>
		public static void RegisterScene(string name, Action build)
		{
			scenes.Add(new KeyValuePair<string, Action>(name, build));
		}

		public static IEnumerable<string> SceneNames { get { return scenes.Select(s => s.Key); } }

		public static IEnumerable<GameObject> SceneObjects { get { return objects; } }

		internal static void RequestLoad(string name)
		{
			int index = scenes.FindIndex(s => s.Key == name);
			if (index < 0) Report("Scene \"" + name + "\" is not part of this build; the game stays in " + SceneName + ".");
			else pendingLoad = index;
		}

		internal static void RequestLoad(int index)
		{
			if (index < 0 || index >= scenes.Count) Report("Scene " + index + " is not part of this build.");
			else pendingLoad = index;
		}

		/// <summary>Replaces the whole scene at once: statics, Time.timeScale and PlayerPrefs survive.</summary>
		public static void LoadScene(int index)
		{
			foreach (GameObject o in objects.ToList()) Kill(o);
			objects.Clear();
			invokes.Clear();
			routines.Clear();
			destroys.Clear();
			Physics2D.contacts.Clear();
			pendingLoad = -1;
			SceneIndex = index;
			LoadedAtFrame = FrameCount;
			building = true;
			try { scenes[index].Value(); }
			finally { building = false; }
			Wake(objects.ToList());
		}

		/// <summary>Keeps an object out of the scene, as a prefab that the scripts Instantiate.</summary>
		public static T Template<T>(T o) where T : Object
		{
			GameObject go = o as GameObject ?? ((Component)(Object)o).gameObject;
			foreach (GameObject g in Tree(go)) { g.template = true; objects.Remove(g); }
			return o;
		}

		/// <summary>One frame: Start, FixedUpdate and physics (while time moves), Invoke, Update,
		/// coroutines, LateUpdate, then delayed Destroy and a requested scene load.</summary>
		public static void Step()
		{
			Time.Advance(FrameTime);
			Input.BeginFrame();
			foreach (MonoBehaviour b in Live())
				if (!b.started) { b.started = true; Call(b, "Start"); }
			if (Time.timeScale > 0)
			{
				foreach (MonoBehaviour b in Live()) if (b.started) Call(b, "FixedUpdate");
				Physics2D.Step();
			}
			foreach (Invocation i in invokes.Where(i => i.due <= Time.time).ToList())
			{
				invokes.Remove(i);
				if (!i.owner.destroyed) Call(i.owner, i.method);
			}
			foreach (MonoBehaviour b in Live()) if (b.started) Call(b, "Update");
			foreach (Routine r in routines.ToList())
				if (r.due <= Time.time && r.frame < FrameCount && routines.Contains(r)) Resume(r);
			foreach (MonoBehaviour b in Live()) if (b.started) Call(b, "LateUpdate");
			foreach (KeyValuePair<Object, float> d in destroys.Where(d => d.Value <= Time.time).ToList())
			{
				destroys.Remove(d);
				Kill(d.Key);
			}
			Input.EndFrame();
			FrameCount++;
			if (pendingLoad >= 0) LoadScene(pendingLoad);
		}

		/// <summary>Sends a message to every active behaviour of the scene, as Unity does for
		/// OnApplicationFocus and OnApplicationPause.</summary>
		public static void Broadcast(string message, params object[] args)
		{
			foreach (MonoBehaviour b in Live()) Call(b, message, args);
		}

		internal static void SendTo(GameObject go, string message, params object[] args)
		{
			if (go.destroyed || !go.activeInHierarchy) return;
			foreach (Component c in go.components.ToList())
			{
				MonoBehaviour b = c as MonoBehaviour;
				if (b != null && b.enabled && !b.destroyed) Call(b, message, args);
			}
		}

		static List<MonoBehaviour> Live() { return Live<MonoBehaviour>().Where(b => b.enabled).ToList(); }

		/// <summary>The components of type T on the scene's active objects, in creation order.</summary>
		internal static List<T> Live<T>() where T : Component
		{
			List<T> live = new List<T>();
			foreach (GameObject o in objects)
				if (o.activeInHierarchy)
					foreach (Component c in o.components)
						if (c is T) live.Add((T)c);
			return live;
		}

		static void Call(MonoBehaviour b, string name, params object[] args)
		{
			Type type = b.GetType();
			string key = type.FullName + "." + name + "/" + args.Length;
			MethodInfo m;
			if (!methods.TryGetValue(key, out m))
			{
				m = type.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)
					.FirstOrDefault(x => x.Name == name && x.GetParameters().Length == args.Length);
				methods[key] = m;
			}
			if (m == null) return;
			try { m.Invoke(b, args); }
			catch (TargetInvocationException e) { Fail(e.InnerException ?? e); }
		}

		static void Fail(Exception e)
		{
			Errors.Add(e.GetType().Name + ": " + e.Message);
			Log.WriteLine(e);
		}

		internal static void Register(GameObject go)
		{
			objects.Add(go);
		}

		internal static void Added(Component c)
		{
			MonoBehaviour b = c as MonoBehaviour;
			if (!building && b != null && !c.gameObject.template && c.gameObject.activeInHierarchy) Wake(new List<GameObject> { c.gameObject });
		}

		/// <summary>Awake, then OnApplicationPause(false), for each active behaviour not yet awake.</summary>
		static void Wake(List<GameObject> made)
		{
			List<MonoBehaviour> woken = new List<MonoBehaviour>();
			foreach (GameObject o in made)
				if (!o.template && !o.destroyed && o.activeInHierarchy)
					foreach (Component c in o.components.ToList())
					{
						MonoBehaviour b = c as MonoBehaviour;
						if (b == null || b.awoken) continue;
						b.awoken = true;
						woken.Add(b);
						Call(b, "Awake");
					}
			foreach (MonoBehaviour b in woken) Call(b, "OnApplicationPause", false);
		}

		internal static void Activated(GameObject go)
		{
			if (!building && !go.template) Wake(Tree(go).ToList());
		}

		/// <summary>Coroutines of an object stop when it is deactivated.</summary>
		internal static void Deactivated(GameObject go)
		{
			HashSet<GameObject> tree = new HashSet<GameObject>(Tree(go));
			routines.RemoveAll(r => tree.Contains(r.owner.gameObject));
		}

		internal static IEnumerable<GameObject> Tree(GameObject go)
		{
			yield return go;
			foreach (Transform child in go.transform.children.ToList())
				foreach (GameObject g in Tree(child.gameObject)) yield return g;
		}

		internal static void Invoke(MonoBehaviour owner, string method, float delay)
		{
			invokes.Add(new Invocation { owner = owner, method = method, due = Time.time + delay });
		}

		internal static Coroutine StartCoroutine(MonoBehaviour owner, IEnumerator body)
		{
			Resume(new Routine { owner = owner, body = body });
			return new Coroutine();
		}

		static void Resume(Routine r)
		{
			routines.Remove(r);
			bool more;
			try { more = r.body.MoveNext(); }
			catch (Exception e) { Fail(e); return; }
			if (!more) return;
			WaitForSeconds wait = r.body.Current as WaitForSeconds;
			r.due = Time.time + (wait == null ? 0 : wait.seconds);
			r.frame = FrameCount;
			routines.Add(r);
		}

		internal static void ScheduleDestroy(Object o, float delay)
		{
			if ((object)o != null) destroys.Add(new KeyValuePair<Object, float>(o, Time.time + delay));
		}

		static void Kill(Object o)
		{
			if (o.destroyed) return;
			Component c = o as Component;
			if (c != null)
			{
				c.destroyed = true;
				c.gameObject.components.Remove(c);
				return;
			}
			GameObject go = (GameObject)o;
			Transform parent = go.transform.parent;
			if ((object)parent != null) parent.children.Remove(go.transform);
			foreach (GameObject g in Tree(go).ToList())
			{
				g.destroyed = true;
				foreach (Component part in g.components) part.destroyed = true;
				objects.Remove(g);
			}
			routines.RemoveAll(r => r.owner.destroyed);
			invokes.RemoveAll(i => i.owner.destroyed);
		}

		/// <summary>Copies an object with its children and components. Serialized fields are copied,
		/// and references into the copied hierarchy point into the copy; the copy is named "name(Clone)".</summary>
		internal static T Clone<T>(T original) where T : Object
		{
			GameObject source = original as GameObject ?? ((Component)(Object)original).gameObject;
			Dictionary<Object, Object> map = new Dictionary<Object, Object>(ReferenceEqualityComparer.Instance);
			List<GameObject> made = new List<GameObject>();
			GameObject copy = CopyTree(source, null, map, made);
			copy.name = source.name + "(Clone)";
			foreach (KeyValuePair<Object, Object> pair in map.ToList())
				if (pair.Key is Component) CopyFields((Component)pair.Key, (Component)pair.Value, map);
			if (!building) Wake(made);
			return (T)map[original];
		}

		static GameObject CopyTree(GameObject source, Transform parent, Dictionary<Object, Object> map, List<GameObject> made)
		{
			GameObject copy = new GameObject(source.name, false);
			copy.tag = source.tag;
			map[source] = copy;
			made.Add(copy);
			foreach (Component c in source.components)
			{
				Component part = (Component)Activator.CreateInstance(c.GetType(), true);
				part.owner = copy;
				copy.components.Add(part);
				map[c] = part;
			}
			copy.transform.parent = parent;
			copy.transform.localPosition = source.transform.localPosition;
			copy.SetActive(source.activeSelf);
			foreach (Transform child in source.transform.children) CopyTree(child.gameObject, copy.transform, map, made);
			return copy;
		}

		static void CopyFields(Component from, Component to, Dictionary<Object, Object> map)
		{
			for (Type t = from.GetType(); t != typeof(Component); t = t.BaseType)
				foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
				{
					// Unity copies what it serializes: a script's public fields; the stand-in's own state.
					if (f.IsDefined(typeof(NonSerializedAttribute), false) || (!f.IsPublic && t.Assembly != typeof(Engine).Assembly)) continue;
					f.SetValue(to, Remap(f.GetValue(from), map));
				}
		}

		static object Remap(object value, Dictionary<Object, Object> map)
		{
			Object o = value as Object;
			Object mapped;
			if ((object)o != null) return map.TryGetValue(o, out mapped) ? mapped : o;
			Array array = value as Array;
			if (array == null) return value;
			Array copy = (Array)array.Clone();
			for (int i = 0; i < copy.Length; i++) copy.SetValue(Remap(copy.GetValue(i), map), i);
			return copy;
		}

		class Invocation
		{
			public MonoBehaviour owner;
			public string method;
			public float due;
		}

		class Routine
		{
			public MonoBehaviour owner;
			public IEnumerator body;
			public float due;
			public int frame;
		}
	}
}

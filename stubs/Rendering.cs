// Stand-in for Unity: camera, renderers, sprites, sounds, animator and GUI text. Nothing is drawn or
// heard: each keeps the state the scripts set, for the host to show.
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine.StandIn;

namespace UnityEngine
{
	/// <summary>An orthographic camera looking down the z axis.</summary>
	public class Camera : Behaviour
	{
		public float orthographicSize = 5;

		public static Camera main
		{
			get
			{
				foreach (GameObject o in Engine.SceneObjects)
					if (o.tag == "MainCamera" && o.activeInHierarchy)
					{
						Camera c = o.GetComponent<Camera>();
						if (c != null && c.enabled) return c;
					}
				return null;
			}
		}

		public float aspect { get { return Screen.width / (float)Screen.height; } }

		/// <summary>Pixels to world units; z is the distance in front of the camera.</summary>
		public Vector3 ScreenToWorldPoint(Vector3 p)
		{
			Vector3 c = transform.position;
			return new Vector3(c.x + (p.x / Screen.width * 2 - 1) * orthographicSize * aspect,
				c.y + (p.y / Screen.height * 2 - 1) * orthographicSize, c.z + p.z);
		}

		public Vector3 WorldToScreenPoint(Vector3 p)
		{
			Vector3 c = transform.position;
			return new Vector3(((p.x - c.x) / (orthographicSize * aspect) + 1) / 2 * Screen.width,
				((p.y - c.y) / orthographicSize + 1) / 2 * Screen.height, p.z - c.z);
		}
	}

	public class Material : Object
	{
		public Vector2 mainTextureOffset;
	}

	public class Renderer : Component
	{
		public bool enabled = true;
		[NonSerialized] Material own;
		/// <summary>Each renderer has its own material, made on first use.</summary>
		public Material material { get { return own ?? (own = new Material()); } set { own = value; } }
	}

	public class SpriteRenderer : Renderer
	{
		public Sprite sprite;
		public Color color = Color.white;
	}

	/// <summary>Placeholder art: a name and a size in pixels.</summary>
	public class Sprite : Object
	{
		public Rect rect { get; private set; }

		public Sprite(string name, float width, float height)
		{
			this.name = name;
			rect = new Rect(0, 0, width, height);
		}
	}

	public class AudioClip : Object
	{
		public float length { get; private set; }

		public AudioClip(string name, float length)
		{
			this.name = name;
			this.length = length;
		}
	}

	/// <summary>Plays nothing; it keeps what is playing: its clip after Play, and one-shots for their length.</summary>
	public class AudioSource : Behaviour
	{
		public AudioClip clip;
		[NonSerialized] bool playing;
		[NonSerialized] readonly List<KeyValuePair<AudioClip, float>> shots = new List<KeyValuePair<AudioClip, float>>();

		public bool isPlaying { get { return playing; } }
		public void Play() { playing = true; }
		public void Pause() { playing = false; }

		public void Stop()
		{
			playing = false;
			shots.Clear();
		}

		public void PlayOneShot(AudioClip clip)
		{
			shots.Add(new KeyValuePair<AudioClip, float>(clip, Time.unscaledTime + clip.length));
		}

		/// <summary>Host: the clips heard now.</summary>
		public IEnumerable<AudioClip> Sounding()
		{
			if (playing && clip != null) yield return clip;
			foreach (KeyValuePair<AudioClip, float> s in shots)
				if (s.Value >= Time.unscaledTime) yield return s.Key;
		}
	}

	public class Animator : Behaviour
	{
		[NonSerialized] readonly Dictionary<string, bool> flags = new Dictionary<string, bool>();
		public void SetBool(string name, bool value) { flags[name] = value; }
		public bool GetBool(string name) { bool v; return flags.TryGetValue(name, out v) && v; }
	}

	public class GUIText : Behaviour
	{
		public string text = "";
	}

	public class Canvas : Behaviour
	{
	}
}

// Stand-in for Unity: time, input, screen, application, saved preferences, logging and randomness.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using UnityEngine.StandIn;

namespace UnityEngine
{
	public static class Time
	{
		public static float time { get; private set; }
		public static float deltaTime { get; private set; }
		public static float unscaledTime { get; private set; }
		public static float timeScale = 1;

		internal static void Advance(float realSeconds)
		{
			deltaTime = realSeconds * timeScale;
			time += deltaTime;
			unscaledTime += realSeconds;
		}
	}

	public enum KeyCode { None = 0, Escape = 27 }

	/// <summary>The pointer and keys as the host sets them; Down and Up hold for the one frame Unity gives them.</summary>
	public static class Input
	{
		static bool held, wasHeld;
		static readonly HashSet<KeyCode> pressed = new HashSet<KeyCode>(), down = new HashSet<KeyCode>();

		public static Vector3 mousePosition { get; private set; }
		public static int touchCount { get { return 0; } }

		public static bool GetMouseButton(int button) { return button == 0 && held; }
		public static bool GetMouseButtonDown(int button) { return button == 0 && held && !wasHeld; }
		public static bool GetMouseButtonUp(int button) { return button == 0 && !held && wasHeld; }
		public static bool GetKeyDown(KeyCode key) { return down.Contains(key); }

		/// <summary>Host: where the pointer is for the next frame, in pixels, and whether it is pressed.</summary>
		public static void SetPointer(Vector3 position, bool pressedDown)
		{
			mousePosition = position;
			held = pressedDown;
		}

		/// <summary>Host: a key that goes down in the next frame.</summary>
		public static void PressKey(KeyCode key) { pressed.Add(key); }

		internal static void BeginFrame()
		{
			down.Clear();
			down.UnionWith(pressed);
			pressed.Clear();
		}

		internal static void EndFrame() { wasHeld = held; }
	}

	public static class SleepTimeout
	{
		public const int NeverSleep = -1;
	}

	public enum ScreenOrientation { Unknown = 0, Portrait = 1 }

	public static class Screen
	{
		public static int width { get; private set; } = 1080;
		public static int height { get; private set; } = 1920;
		public static int sleepTimeout;
		public static ScreenOrientation orientation;

		public static void SetResolution(int width, int height, bool fullscreen)
		{
			Screen.width = width;
			Screen.height = height;
		}
	}

	public static class Application
	{
		/// <summary>The new scene replaces the whole old one after the current frame.</summary>
		public static void LoadLevel(string name) { Engine.RequestLoad(name); }
		public static void LoadLevel(int index) { Engine.RequestLoad(index); }
		public static int loadedLevel { get { return Engine.SceneIndex; } }
		public static void Quit() { Engine.QuitRequested = true; }
	}

	/// <summary>Kept in memory, and written to a file when the host names one, so a later start reads them back.</summary>
	public static class PlayerPrefs
	{
		static readonly Dictionary<string, int> values = new Dictionary<string, int>();
		static string file;

		public static int GetInt(string key)
		{
			int value;
			return values.TryGetValue(key, out value) ? value : 0;
		}

		public static void SetInt(string key, int value)
		{
			int old;
			if (values.TryGetValue(key, out old) && old == value) return;
			values[key] = value;
			Save();
		}

		public static void DeleteAll()
		{
			values.Clear();
			Save();
		}

		/// <summary>Host: keeps the preferences in this file from now on, reading what it holds.</summary>
		public static void UseFile(string path)
		{
			file = path;
			values.Clear();
			if (!File.Exists(path)) return;
			foreach (string line in File.ReadAllLines(path))
			{
				int tab = line.LastIndexOf('\t');
				if (tab > 0) values[line.Substring(0, tab)] = int.Parse(line.Substring(tab + 1));
			}
		}

		static void Save()
		{
			if (file != null) File.WriteAllLines(file, values.Select(v => v.Key + "\t" + v.Value));
		}
	}

	public static class Debug
	{
		public static void Log(object message) { Engine.Log.WriteLine(message); }
	}

	public static class Random
	{
		static System.Random source = new System.Random();

		public static void InitState(int seed) { source = new System.Random(seed); }

		/// <summary>The maximum is excluded, as with Unity's integer Range.</summary>
		public static int Range(int min, int max) { return max <= min ? min : source.Next(min, max); }

		public static float Range(float min, float max) { return min + (float)source.NextDouble() * (max - min); }
	}
}

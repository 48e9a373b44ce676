// Does Unity's part for the game: starts it at the first scene, runs frames, and turns typed commands
// into a player's input (buttons, taps, drags, the Back key, leaving and returning to the app).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Text;
using UnityEngine;
using UnityEngine.StandIn;
using UnityEngine.UI;

namespace BouHost
{
	/// <summary>
	/// Collects everything printed during one call in a buffer, so Start and Run each return only
	/// the text that call produced, including engine reports and script errors.
	/// </summary>
	public class Host
	{
		public const string Help = "commands: press <handler> | tap <object or x y> | drag <object> <object or x y> | back | leave | return | wait <seconds> | screen <width> <height> | show";

		/// <summary>
		/// Filled by commands, by Engine.Report and by Frames' error copy, and emptied only by
		/// Flush.
		/// </summary>
		readonly StringBuilder output = new StringBuilder();
		/// <summary>
		/// How many entries of Engine.Errors have already been copied to the output, so that Frames
		/// prints each error once.
		/// </summary>
		int errorsSeen;

		public Host()
		{
			// Register keeps its own flag, so making a second Host adds no duplicate scenes.
			Scenes.Register();
			// Messages from the engine, such as a request for a scene that is not in the build, go
			// into the returned text instead of straight to the console.
			Engine.Report = line => output.AppendLine(line);
		}

		public bool Over { get { return Engine.QuitRequested; } }

		/// <summary>Loads the first scene, gives the app focus and runs its first frame.</summary>
		public string Start()
		{
			// Cleared before loading so that Frames, which stops once Over is true, steps the new
			// game.
			Engine.QuitRequested = false;
			Engine.LoadScene(0);
			// Awake and OnApplicationPause(false) already ran inside LoadScene; Start only runs in
			// the first Step, after this focus message.
			Engine.Broadcast("OnApplicationFocus", true);
			Frames(1);
			return Flush();
		}

		/// <summary>Runs one command and returns what it printed.</summary>
		public string Run(string line)
		{
			// A null separator array splits on any whitespace and RemoveEmptyEntries drops runs of
			// spaces, so a blank line returns "" and runs no frames.
			string[] words = line.Split((char[])null, StringSplitOptions.RemoveEmptyEntries);
			if (words.Length == 0) return "";
			// A missing or bad argument, or an unknown command, throws ArgumentException from Arg,
			// NumberIn or Point; it becomes a line of text. Other exceptions are not caught here.
			try { Execute(words[0], words.Skip(1).ToArray()); }
			catch (ArgumentException e) { output.AppendLine(e.Message); }
			return Flush();
		}

		void Execute(string command, string[] args)
		{
			switch (command)
			{
				case "press": Press(Arg(args, 0)); break;
				case "tap":
					// Point advances this index past the one or two words it uses.
					int at = 0;
					Vector3 point = Point(args, ref at);
					Pointer(point, true, 1);
					Pointer(point, false, 1);
					break;
				case "drag":
					int next = 0;
					// One index is shared by both calls, so "drag Ball 100 200" reads a name, then
					// two numbers.
					Vector3 from = Point(args, ref next), to = Point(args, ref next);
					Pointer(from, true, 1);
					// Five moves with the button held; step/5 gives the fractions 0.2 to 1. From x
					// 0 to x 100 the pointer passes 20, 40, 60, 80 and 100.
					for (int step = 1; step <= 5; step++) Pointer(from + (to - from) * (step / 5f), true, 1);
					// Held still at the target for two frames before release.
					Pointer(to, true, 2);
					Pointer(to, false, 1);
					break;
				case "back":
					// One frame runs so that the scripts' Update sees the key.
					Input.PressKey(KeyCode.Escape);
					Frames(1);
					break;
				case "leave":
					// No frame runs while away, so game time stays put until the next command.
					Engine.Broadcast("OnApplicationFocus", false);
					Engine.Broadcast("OnApplicationPause", true);
					break;
				case "return":
					Engine.Broadcast("OnApplicationPause", false);
					Engine.Broadcast("OnApplicationFocus", true);
					Frames(1);
					break;
				// Seconds become frames of Engine.FrameTime: "wait 1" runs 1 / 0.02 = 50 frames.
				case "wait": Frames((int)Math.Round(NumberIn(Arg(args, 0)) / Engine.FrameTime)); break;
				case "screen":
					Screen.SetResolution((int)NumberIn(Arg(args, 0)), (int)NumberIn(Arg(args, 1)), true);
					break;
				case "show": Show(); break;
				// Unknown commands reply with the help line through Run's catch.
				default: throw new ArgumentException(Help);
			}
		}

		/// <summary>
		/// Acts like a button click: calls the handler on the first match, then runs one frame. The
		/// match is the first active object in scene order whose game script has a public
		/// parameterless method of that exact name.
		/// </summary>
		void Press(string handler)
		{
			// The snapshot matters because Frames runs inside the loop and may load a scene, which
			// clears the engine's object list. Components from the engine's own assembly are
			// skipped.
			foreach (GameObject o in Engine.SceneObjects.Where(o => o.activeInHierarchy).ToList())
				foreach (MonoBehaviour b in o.GetComponents<MonoBehaviour>().Where(b => b.GetType().Assembly != typeof(Engine).Assembly))
				{
					MethodInfo m = b.GetType().GetMethod(handler, BindingFlags.Instance | BindingFlags.Public, null, Type.EmptyTypes, null);
					if (m == null) continue;
					try { m.Invoke(b, null); }
					catch (TargetInvocationException e) { output.AppendLine("error: " + e.InnerException.GetType().Name + ": " + e.InnerException.Message); }
					Frames(1);
					return;
				}
			output.AppendLine("No button in " + Engine.SceneName + " calls " + handler + ".");
		}

		/// <summary>
		/// Scripts read the pointer during the frames that follow.
		/// </summary>
		void Pointer(Vector3 at, bool pressed, int frames)
		{
			Input.SetPointer(at, pressed);
			Frames(frames);
		}

		/// <summary>Runs frames, then one more after each scene load so the new scene has started.</summary>
		void Frames(int count)
		{
			for (int i = 0; i < count && !Over; i++) Engine.Step();
			for (int i = 0; i < 10 && !Over && Engine.FrameCount == Engine.LoadedAtFrame; i++) Engine.Step();
			// Only errors added since the last call are printed.
			foreach (string e in Engine.Errors.Skip(errorsSeen)) output.AppendLine("error: " + e);
			errorsSeen = Engine.Errors.Count;
		}

		/// <summary>A screen point in pixels: "x y", or the object of that name; of several, the lowest
		/// one on the screen that can be touched.</summary>
		Vector3 Point(string[] args, ref int at)
		{
			string name = Arg(args, at++);
			float? x = Number(name);
			if (x != null) return new Vector3(x.Value, NumberIn(Arg(args, at++)), 0);
			Camera camera = Camera.main;
			// The ranking puts objects with a Collider2D first, then those in view, then the
			// lowest world y. Two visible "Bou" with colliders at y 1 and y -2 give the one at -2.
			GameObject target = Engine.SceneObjects
				.Where(o => o.name == name && o.activeInHierarchy)
				.OrderBy(o => o.GetComponent<Collider2D>() == null ? 1 : 0)
				.ThenBy(o => camera != null && Visible(camera, o) ? 0 : 1)
				.ThenBy(o => o.transform.position.y)
				.FirstOrDefault();
			// The camera is checked only after the query, whose lambda already allows a null
			// camera.
			if (camera == null) throw new ArgumentException("This scene has no main camera.");
			if (target == null || !Visible(camera, target)) throw new ArgumentException("Nothing named " + name + " is shown.");
			// The screen depth is dropped; taps use only x and y.
			Vector3 screen = camera.WorldToScreenPoint(target.transform.position);
			return new Vector3(screen.x, screen.y, 0);
		}

		/// <summary>
		/// Lists the active objects with what they show. UI objects are always listed, while sprite
		/// and collider objects appear only when the camera's area holds them.
		/// </summary>
		void Show()
		{
			output.AppendLine("Scene: " + Engine.SceneName);
			Camera camera = Camera.main;
			foreach (GameObject o in Engine.SceneObjects.Where(o => o.activeInHierarchy))
			{
				List<string> parts = new List<string>();
				bool world = o.GetComponent<SpriteRenderer>() != null || o.GetComponent<Collider2D>() != null;
				if (world && camera != null && !Visible(camera, o)) continue;
				SpriteRenderer sprite = o.GetComponent<SpriteRenderer>();
				if (sprite != null && sprite.enabled && sprite.sprite != null) parts.Add("sprite=" + sprite.sprite.name + Tint(sprite.color));
				// A non-zero material offset shows a scrolling texture, such as the one ScrollUV
				// drives.
				if (sprite != null && sprite.material.mainTextureOffset != Vector2.zero) parts.Add("offset=" + sprite.material.mainTextureOffset);
				Image image = o.GetComponent<Image>();
				if (image != null) parts.Add("image=" + (image.sprite == null ? "none" : image.sprite.name) + Tint(image.color));
				Text text = o.GetComponent<Text>();
				// Newlines are escaped so each object stays on one output line.
				if (text != null) parts.Add("text=\"" + text.text.Replace("\n", "\\n") + "\"");
				GUIText gui = o.GetComponent<GUIText>();
				if (gui != null && gui.enabled) parts.Add("text=\"" + gui.text + "\"");
				CanvasScaler scaler = o.GetComponent<CanvasScaler>();
				if (scaler != null) parts.Add("scale=" + scaler.scaleFactor.ToString(CultureInfo.InvariantCulture));
				Animator animator = o.GetComponent<Animator>();
				if (animator != null && animator.enabled) parts.Add("animating");
				AudioSource audio = o.GetComponent<AudioSource>();
				if (audio != null && audio.Sounding().Any()) parts.Add("playing=" + string.Join(",", audio.Sounding().Select(c => c.name)));
				// Objects with nothing to show are left out, unless they have a collider and so
				// can be tapped.
				if (parts.Count == 0 && o.GetComponent<Collider2D>() == null) continue;
				string head = o.name + (o.tag == "Untagged" ? "" : " [" + o.tag + "]") + (world ? " at " + (Vector2)o.transform.position : "");
				output.AppendLine("  " + head + (parts.Count > 0 ? " " + string.Join(" ", parts) : ""));
			}
			// Time and time scale show whether the game is paused.
			output.AppendLine("  time " + Time.time.ToString("0.00", CultureInfo.InvariantCulture) + "s, time scale " + Time.timeScale.ToString(CultureInfo.InvariantCulture));
		}

		/// <summary>
		/// White, the default tint, is not printed.
		/// </summary>
		static string Tint(Color c) { return c == Color.white ? "" : " color=" + c; }

		/// <summary>
		/// The view's half height is orthographicSize and its half width is that times aspect. The
		/// margins are 1 across and 1.5 up and down. With size 5 and aspect 0.5625 an object counts
		/// as visible within |x| ≤ 3.8125 and |y| ≤ 6.5 of the camera.
		/// </summary>
		static bool Visible(Camera camera, GameObject o)
		{
			Vector3 p = o.transform.position - camera.transform.position;
			return Math.Abs(p.x) <= camera.orthographicSize * camera.aspect + 1 && Math.Abs(p.y) <= camera.orthographicSize + 1.5f;
		}

		static string Arg(string[] args, int i)
		{
			// A missing argument replies with the whole help line.
			if (i >= args.Length) throw new ArgumentException(Help);
			return args[i];
		}

		static float? Number(string word)
		{
			float value;
			// Invariant culture means "1.5" always parses with a dot, whatever the machine's
			// locale.
			return float.TryParse(word, NumberStyles.Float, CultureInfo.InvariantCulture, out value) ? value : (float?)null;
		}

		static float NumberIn(string word)
		{
			float? value = Number(word);
			if (value == null) throw new ArgumentException("Not a number: " + word);
			return value.Value;
		}

		/// <summary>
		/// Returns the buffered text and empties the buffer for the next call.
		/// </summary>
		string Flush()
		{
			string text = output.ToString();
			output.Clear();
			return text;
		}
	}
}

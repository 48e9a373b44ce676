// Blank placeholder art: each sprite and sound is only a name (and a size or length), made once.
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

namespace BouHost
{
	public static class Art
	{
		static readonly Dictionary<string, Sprite> sprites = new Dictionary<string, Sprite>();
		static readonly Dictionary<string, AudioClip> clips = new Dictionary<string, AudioClip>();

		public static Sprite Sprite(string name, float width = 100, float height = 100)
		{
			Sprite s;
			if (!sprites.TryGetValue(name, out s)) sprites[name] = s = new Sprite(name, width, height);
			return s;
		}

		public static Sprite[] Sprites(string prefix, int count)
		{
			return Enumerable.Range(0, count).Select(i => Sprite(prefix + i)).ToArray();
		}

		public static AudioClip Clip(string name, float length)
		{
			AudioClip c;
			if (!clips.TryGetValue(name, out c)) clips[name] = c = new AudioClip(name, length);
			return c;
		}
	}
}

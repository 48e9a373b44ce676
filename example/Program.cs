// Starts the game: bou [prefs-file] [--log file]. Commands come from standard input, one a line.
using System;
using System.IO;
using UnityEngine;
using UnityEngine.StandIn;

namespace BouHost
{
	public static class Program
	{
		public static int Main(string[] args)
		{
			// Any argument other than --log and the name after it becomes the prefs file; the last
			// one wins.
			string prefs = "bou.prefs", log = "bou.log";
			for (int i = 0; i < args.Length; i++)
				if (args[i] == "--log" && i + 1 < args.Length) log = args[++i];
				else prefs = args[i];
			PlayerPrefs.UseFile(prefs);
			// The log writer is closed only after the loop, so Debug.Log output is kept for the
			// whole session.
			using (StreamWriter writer = new StreamWriter(log))
			{
				Engine.Log = writer;
				Host host = new Host();
				Console.WriteLine("Bou: " + Host.Help);
				Console.Write(host.Start());
				string line;
				// The loop stops at the end of input or when the game quits; each command is
				// echoed before its output.
				while (!host.Over && (line = Console.ReadLine()) != null)
				{
					Console.WriteLine("> " + line);
					Console.Write(host.Run(line));
				}
				if (host.Over) Console.WriteLine("The game quit.");
			}
			return 0;
		}
	}
}

// The player: `dotnet run --project player -- [SCENE]` launches the game through scene 0, then
// presses Play on SCENE (default 0), and reads commands from standard input, one a line, printing
// what each changed.
using System;
using System.IO;
using UnityEngine;

namespace Player
{
	public static class Program
	{
		public static int Main(string[] args)
		{
			string data = Environment.GetEnvironmentVariable("PLAYER_DATA");
			if (string.IsNullOrEmpty(data)) data = Path.Combine(Directory.GetCurrentDirectory(), "player-data");
			string size = Environment.GetEnvironmentVariable("PLAYER_SCREEN");
			if (!string.IsNullOrEmpty(size)) Engine.SetScreen(int.Parse(size.Split('x')[0]), int.Parse(size.Split('x')[1]));
			string cpus = Environment.GetEnvironmentVariable("PLAYER_CPUS");
			if (!string.IsNullOrEmpty(cpus)) Engine.ProcessorCount = int.Parse(cpus);
			// The built game launches through scene 0, whose DATE_END quits from the 13th of a month;
			// when it lets the game through, the named scene is loaded at once.
			string scene = args.Length > 0 ? args[0] : "0";
			Session session = new Session("0", data);
			if (!session.Ended && scene != "0" && scene != Engine.LoadedScene) session.Load(scene);
			foreach (string line in session.Do("")) Console.WriteLine(line);
			string command;
			while (!session.Ended && (command = Console.ReadLine()) != null)
				foreach (string line in session.Do(command)) Console.WriteLine(line);
			return 0;
		}
	}
}

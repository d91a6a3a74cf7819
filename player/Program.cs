// The player: `dotnet run --project player -- [SCENE]` presses Play on a scene (default 0) and
// reads commands from standard input, one a line, printing what each changed.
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
			Session session = new Session(args.Length > 0 ? args[0] : "0", data);
			foreach (string line in session.Do("")) Console.WriteLine(line);
			string command;
			while (!session.Ended && (command = Console.ReadLine()) != null)
				foreach (string line in session.Do(command)) Console.WriteLine(line);
			return 0;
		}
	}
}

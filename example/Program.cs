// Plays Unity's part for the XOX scripts: loads the splash scene, then the game scene, and feeds
// the frames the commands typed on standard input, one a line, until the end of input or a quit.
//   dotnet run --project example [-- LANGUAGE] [--screenshot]
using System;
using UnityEngine;

public static class Program {
	public static void Main(string[] args) {
		bool quit = false;
		Application.quitting += () => quit = true;
		Game.Start(args);
		string line;
		while (!quit && (line = Console.ReadLine()) != null) {
			Game.Command(line);
		}
	}
}

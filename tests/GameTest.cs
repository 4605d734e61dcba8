using System;
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

// The tests share the engine's static state, so they don't run in parallel.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

// Each test plays the example's scene, from cleared PlayerPrefs.
public abstract class GameTest {
	protected GameTest() {
		PlayerPrefs.DeleteAll();
	}

	protected static void Start(params string[] args) {
		Game.Start(args);
	}

	protected static void Play(params string[] commands) {
		foreach (string command in commands) {
			Game.Command(command);
		}
	}

	// What the program writes, the platform's stand-in's calls among it.
	protected static string Output(Action action) {
		TextWriter console = Console.Out;
		StringWriter output = new StringWriter();
		Console.SetOut(output);
		try {
			action();
		}
		finally {
			Console.SetOut(console);
		}
		return output.ToString();
	}

	protected static string Text(string name) {
		return GameObject.Find(name).GetComponent<TextMesh>().text;
	}

	protected static string Look(string name) {
		return GameObject.Find(name).GetComponent<Renderer>().material.name;
	}

	protected static string Texture(string name) {
		return GameObject.Find(name).GetComponent<Renderer>().material.mainTexture.name;
	}

	protected static bool Shown(string name) {
		return GameObject.Find(name) != null;
	}

	// The winner's symbol (Iks or Oks) fills the line; the other's taps go to cells that make none.
	protected static void WinLine(int[] line, string winner) {
		int[] rest = Enumerable.Range(0, 9).Except(line).ToArray();
		int[] cells = Look("TurnZnak") == winner
			? new[] { line[0], rest[0], line[1], rest[1], line[2] }
			: new[] { rest[0], line[0], rest[1], line[1], rest[3], line[2] };
		foreach (int cell in cells) {
			Game.Click("Polje" + cell);
		}
	}
}

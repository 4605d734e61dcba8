using UnityEngine;
using Xunit;

// The tests share the engine's static state, so they don't run in parallel.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

// Each test plays the example's scene, from cleared PlayerPrefs.
public abstract class GameTest {
	protected GameTest() {
		PlayerPrefs.DeleteAll();
	}

	protected static void Play(params string[] commands) {
		foreach (string command in commands) {
			Game.Command(command);
		}
	}

	protected static string Text(string name) {
		return GameObject.Find(name).GetComponent<TextMesh>().text;
	}

	protected static string Look(string name) {
		return GameObject.Find(name).GetComponent<Renderer>().material.name;
	}

	protected static bool Shown(string name) {
		return GameObject.Find(name) != null;
	}
}

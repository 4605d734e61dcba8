// Stand-in for the Unity engine's input: the host sets each frame's mouse and keys.
namespace UnityEngine {

	public enum KeyCode { Escape }

	public static class Input {
		static bool down, up;
		static string key;
		public static Vector3 mousePosition { get; private set; }

		// Sets the next frame's input: a press, a release, where, and a key that goes down and up.
		public static void Set(bool press, bool release, Vector3 position, string keyName) {
			down = press;
			up = release;
			mousePosition = position;
			key = keyName?.ToLowerInvariant();
		}

		public static bool GetMouseButtonDown(int button) {
			return button == 0 && down;
		}

		public static bool GetMouseButtonUp(int button) {
			return button == 0 && up;
		}

		public static bool GetKeyUp(KeyCode code) {
			return key == code.ToString().ToLowerInvariant();
		}

		public static bool GetKeyDown(string name) {
			return key == name;
		}
	}
}

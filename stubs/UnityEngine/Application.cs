// Stand-in for the Unity engine's application services: Debug, Application, Resources and
// PlayerPrefs, kept in a plain text file in the working directory.
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace UnityEngine {

	public static class Debug {
		public static void Log(object message) {
			System.Console.WriteLine(message);
		}
	}

	public static class Application {
		// Raised by Quit; the host ends on it.
		public static event System.Action quitting;

		public static void Quit() {
			quitting?.Invoke();
		}
	}

	public static class Resources {
		// The PNG at Resources/path.png beside the binaries, as a texture named by the path.
		public static Object Load(string path) {
			string file = Path.Combine(System.AppContext.BaseDirectory, "Resources", path + ".png");
			return File.Exists(file) ? new Texture { name = path } : null;
		}
	}

	public static class PlayerPrefs {
		const string File = "PlayerPrefs.txt";
		static Dictionary<string, string> prefs;

		// One key and its value a line, split by a tab.
		static Dictionary<string, string> Prefs {
			get {
				if (prefs == null) {
					prefs = System.IO.File.Exists(File)
						? System.IO.File.ReadAllLines(File).Select(l => l.Split('\t', 2)).ToDictionary(p => p[0], p => p[1])
						: new Dictionary<string, string>();
				}
				return prefs;
			}
		}

		static void Save() {
			System.IO.File.WriteAllLines(File, Prefs.Select(p => p.Key + "\t" + p.Value));
		}

		public static bool HasKey(string key) {
			return Prefs.ContainsKey(key);
		}

		// 0 where the key is missing or holds no whole number.
		public static int GetInt(string key) {
			int value;
			return Prefs.TryGetValue(key, out string text) && int.TryParse(text, out value) ? value : 0;
		}

		public static void SetInt(string key, int value) {
			SetString(key, value.ToString());
		}

		public static void SetString(string key, string value) {
			Prefs[key] = value;
			Save();
		}

		public static void DeleteAll() {
			Prefs.Clear();
			Save();
		}
	}
}

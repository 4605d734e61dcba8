// Stand-in for the Unity engine's player loop: the one class that the host drives. It runs the
// frames (Start, Update, LateUpdate, then the coroutines), keeps the game time, takes each frame's
// input and clears the scene when another is loaded.
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine {

	public static class Engine {
		class Coroutine {
			public MonoBehaviour owner;
			public IEnumerator body;
			public int frame;
			public double until;
		}

		static readonly List<Coroutine> coroutines = new List<Coroutine>();
		static int frameCount;
		// Game time in seconds.
		public static double time { get; private set; }
		// The objects of the loaded scene.
		public static IEnumerable<GameObject> objects { get { return GameObject.scene; } }

		// Runs one frame, after the given game time has passed.
		public static void Frame(double seconds = 0) {
			time += seconds;
			List<MonoBehaviour> behaviours = GameObject.scene.SelectMany(o => o.components.OfType<MonoBehaviour>()).ToList();
			foreach (MonoBehaviour b in behaviours.Where(b => !b.started && b.gameObject.activeInHierarchy).ToList()) {
				b.started = true;
				b.Call("Start");
			}
			foreach (string step in new[] { "Update", "LateUpdate" }) {
				foreach (MonoBehaviour b in behaviours) {
					if (b.started && b.gameObject.activeInHierarchy) {
						b.Call(step);
					}
				}
			}
			// A deactivated object's coroutines stop, as in Unity.
			coroutines.RemoveAll(c => !c.owner.gameObject.activeInHierarchy);
			foreach (Coroutine c in coroutines.Where(c => c.frame < frameCount && c.until <= time).ToList()) {
				coroutines.Remove(c);
				Step(c);
			}
			frameCount++;
			Input.Set(false, false, Input.mousePosition, null);
		}

		// Lets game time pass, a frame every tenth of a second at most.
		public static void Wait(double seconds) {
			double end = time + seconds;
			while (time < end) {
				Frame(System.Math.Min(0.1, end - time));
			}
		}

		// Unloads the scene: its objects and their coroutines.
		public static void Clear() {
			GameObject.scene.Clear();
			coroutines.Clear();
		}

		internal static void Run(MonoBehaviour owner, IEnumerator body) {
			Step(new Coroutine { owner = owner, body = body });
		}

		// Runs the body up to its next yield and waits for what it yields.
		static void Step(Coroutine c) {
			if (!c.body.MoveNext()) {
				return;
			}
			c.frame = frameCount;
			c.until = time + (c.body.Current is WaitForSeconds w ? w.seconds : 0);
			coroutines.Add(c);
		}
	}

	public class WaitForSeconds {
		internal readonly float seconds;

		public WaitForSeconds(float seconds) {
			this.seconds = seconds;
		}
	}
}

// Stand-in for the Unity engine (UnityEngine): objects, components and messages.
// Only the members that the game's scripts call, written from those callers.
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine {

	public enum SendMessageOptions { RequireReceiver, DontRequireReceiver }

	public class Object {
		public virtual string name { get; set; }

		// The garbage collector frees what is destroyed; nothing else holds it.
		public static void Destroy(Object obj) {
		}
	}

	public class GameObject : Object {
		// The objects of the loaded scene, in the order they were made.
		internal static readonly List<GameObject> scene = new List<GameObject>();
		internal readonly List<Component> components = new List<Component>();
		public bool activeSelf { get; private set; } = true;
		public Transform transform { get; }

		public GameObject(string name) {
			this.name = name;
			scene.Add(this);
			transform = AddComponent<Transform>();
		}

		public bool activeInHierarchy {
			get { return activeSelf && (transform.parent == null || transform.parent.gameObject.activeInHierarchy); }
		}

		public void SetActive(bool value) {
			activeSelf = value;
		}

		public T AddComponent<T>() where T : Component, new() {
			T component = new T { gameObject = this };
			components.Add(component);
			return component;
		}

		public T GetComponent<T>() where T : Component {
			return components.OfType<T>().FirstOrDefault();
		}

		public static GameObject Find(string name) {
			return scene.FirstOrDefault(o => o.name == name && o.activeInHierarchy);
		}

		public void SendMessage(string methodName, SendMessageOptions options) {
			SendMessage(methodName, null, options);
		}

		// Calls the named method, public or private, on every behaviour of an active object.
		public void SendMessage(string methodName, object value = null,
				SendMessageOptions options = SendMessageOptions.RequireReceiver) {
			if (!activeInHierarchy) {
				return;
			}
			bool received = false;
			foreach (MonoBehaviour behaviour in components.OfType<MonoBehaviour>().ToList()) {
				received |= behaviour.Call(methodName, value);
			}
			if (!received && options == SendMessageOptions.RequireReceiver) {
				Debug.Log("SendMessage " + methodName + " has no receiver on " + name + "!");
			}
		}
	}

	public class Component : Object {
		public GameObject gameObject { get; internal set; }
		public Transform transform { get { return gameObject.transform; } }

		public override string name {
			get { return gameObject.name; }
			set { gameObject.name = value; }
		}

		public T GetComponent<T>() where T : Component {
			return gameObject.GetComponent<T>();
		}
	}

	public class Transform : Component {
		public Vector3 position;
		public Vector3 localScale = new Vector3(1, 1, 1);
		public Transform parent { get; private set; }

		public void SetParent(Transform parent) {
			this.parent = parent;
		}
	}

	public class MonoBehaviour : Component {
		internal bool started;

		public void StartCoroutine(System.Collections.IEnumerator routine) {
			Engine.Run(this, routine);
		}

		// Calls the named method with the value, or without it where the method takes none.
		internal bool Call(string methodName, object value = null) {
			const BindingFlags flags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
			MethodInfo method = GetType().GetMethod(methodName, flags);
			if (method == null) {
				return false;
			}
			// As in Unity, a script's exception is logged and the frame goes on.
			try {
				method.Invoke(this, method.GetParameters().Length == 0 ? null : new[] { value });
			}
			catch (System.Exception e) {
				Debug.Log(e.InnerException ?? e);
			}
			return true;
		}
	}
}

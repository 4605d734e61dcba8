// The scenes that Unity would load, built in code with every public field wired as the inspector
// would, and the commands that stand for the taps, keys and platform messages.
using System;
using System.Globalization;
using System.Linq;
using System.Text;
using UnityEngine;

public static class Game {
	// Clickable objects each take the next free place on the screen.
	static int places;

	// The splash scene, then the game scene. Arguments: the language number (default 1) and
	// --screenshot.
	public static void Start(string[] args) {
		// The first argument not starting with -- is the language, passed on as text: args {
		// "--screenshot", "2" } give "2", and no such argument gives "1".
		LoadSplash(args.FirstOrDefault(a => !a.StartsWith("--")) ?? "1");
		// Contains is an exact match against each argument, so only the literal --screenshot adds
		// the screenshot component.
		LoadGame(args.Contains("--screenshot"));
	}

	// Runs the splash scene's first frame, with the language that the phone sends before it.
	public static void LoadSplash(string language) {
		// Clearing first drops every object and coroutine of an earlier scene, so Start can run
		// again in one process and GameObject.Find sees only this scene.
		Engine.Clear();
		MakeCamera();
		GameObject splash = new GameObject("SplashScreen");
		splash.AddComponent<SpriteRenderer>().sprite = new Sprite { bounds = new Bounds { size = new Vector3(4, 4, 0) } };
		splash.AddComponent<SplashScreen>();
		// The language is sent before the frame because behaviours run Start only inside
		// Engine.Frame, so the splash script has its language by the time its Start is called.
		splash.SendMessage("SetLanguage", language);
		Engine.Frame();
	}

	public static void LoadGame(bool screenshot) {
		Engine.Clear();
		// Reset with the scene so each load gives the same objects the same places, which keeps
		// click positions the same across repeated Start calls.
		places = 0;
		// The camera is made before every other object, so Camera.main, the first active camera in
		// scene order, is this one.
		Camera camera = MakeCamera();
		if (screenshot) {
			camera.gameObject.AddComponent<Screenshot>().camer = camera;
		}
		GameObject startObject = new GameObject("StartObject");
		StartScript start = startObject.AddComponent<StartScript>();
		// Each material is one shared instance: the renderers made with it and the script fields
		// set at the end hold the same object, so a texture set through one shows on all of them.
		Material iks = new Material { name = "Iks" }, oks = new Material { name = "Oks" };
		Material praznoPolje = new Material { name = "PraznoPolje" }, linija = new Material { name = "Linija" };
		Material pozadina = new Material { name = "Pozadina" }, selektor = new Material { name = "Selektor" };
		// Image alone does not call Clickable, so the background and selector take no place and a
		// ray can't hit them.
		Image("Pozadina", null, pozadina);
		Image("Selektor", null, selektor);
		// Filled by the screens below: 0-3 and 8 on SingleGornji, 4-6 and 13 on GornjiMulti, 7 the
		// one-player button, 9-12 the menu, 14-15 unlock and restore, so all sixteen slots are set
		// before StartScript gets the array.
		GameObject[] tekstovi = new GameObject[16];

		start.PrviEkran = new GameObject("PrviEkran");
		start.PrviEkranText = new[] { Label("PrviEkranText0", start.PrviEkran), Label("PrviEkranText1", start.PrviEkran) };
		GameObject checkbox = Button("Checkbox", start.PrviEkran);
		// The tick is a child of the checkbox and starts hidden, so Show and GameObject.Find skip
		// it until it is activated.
		start.Check = Image("Check", checkbox, null);
		start.Check.SetActive(false);
		Button("OK", start.PrviEkran);

		start.SvePocetak = new GameObject("SvePocetak");
		// Hidden at load: its children keep their own activeSelf but are not activeInHierarchy, so
		// clicks by name report them as not on screen.
		start.SvePocetak.SetActive(false);
		string[] menu = { "Stats", "Themes", "Share", "More" };
		for (int i = 0; i < menu.Length; i++) {
			tekstovi[9 + i] = LabelledButton(menu[i], start.SvePocetak);
		}

		start.Statistika = new GameObject("Statistika");
		start.Statistika.SetActive(false);
		// Thirteen slots: labels in 0 to 10, then the two reset buttons in 11 and 12.
		start.TekstoviStats = new GameObject[13];
		for (int i = 0; i < 11; i++) {
			start.TekstoviStats[i] = Label("TekstoviStats" + i, start.Statistika).gameObject;
		}
		// Labels suffixes each name with its index, giving Total0, Total1, Total2 and so on, the
		// names the tests read.
		start.Total = Labels("Total", 3, start.Statistika);
		start.Easy = Labels("Easy", 3, start.Statistika);
		start.Medium = Labels("Medium", 3, start.Statistika);
		start.Hard = Labels("Hard", 3, start.Statistika);
		start.Expert = Labels("Expert", 3, start.Statistika);
		start.TwoPlayers = Labels("TwoPlayers", 3, start.Statistika);
		Button("CloseStats", start.Statistika);
		start.TekstoviStats[11] = LabelledButton("DugmeReset1Play", start.Statistika);
		start.TekstoviStats[12] = LabelledButton("DugmeReset2Play", start.Statistika);

		// The object is named Teme although the field is Themes, so Find and the send command must
		// use Teme; it is left active here.
		start.Themes = new GameObject("Teme");
		ThemeScript teme = start.Themes.AddComponent<ThemeScript>();
		teme.StartObject = startObject;
		for (int i = 1; i <= 8; i++) {
			Button("Tema" + i, start.Themes);
		}
		teme.DugmeUnlock = tekstovi[14] = LabelledButton("UnlockAll", start.Themes);
		teme.DugmeRestore = tekstovi[15] = LabelledButton("Restore", start.Themes);
		teme.Katanci = Image("Katanci", start.Themes, null);
		Button("CloseTeme", start.Themes);

		start.Manager2 = new GameObject("Manager2");
		Manager2P manager = start.Manager2.AddComponent<Manager2P>();
		manager.GornjiMulti = Child("GornjiMulti", start.Manager2);
		manager.TurnZnak = Image("TurnZnak", manager.GornjiMulti, null);
		manager.Rezultati = Labels("Rezultati", 3, manager.GornjiMulti);
		foreach (int i in new[] { 4, 5, 6, 13 }) {
			tekstovi[i] = Label("Tekstovi" + i, manager.GornjiMulti).gameObject;
		}
		tekstovi[7] = LabelledButton("1PL", manager.GornjiMulti);
		manager.Poruka = Child("Poruka", start.Manager2);
		manager.Poruka.SetActive(false);
		manager.TeksturaPoruka = Image("TeksturaPoruka", manager.Poruka, null);
		manager.PorukaText = Label("PorukaText", manager.Poruka);

		manager.Polja = new GameObject[9];
		for (int i = 0; i < 9; i++) {
			// Cells have no parent, so they stay clickable whichever screen is shown; BrojPolja
			// gives each its index 0 to 8.
			manager.Polja[i] = Button("Polje" + i, null, praznoPolje);
			manager.Polja[i].AddComponent<Polje>().BrojPolja = i;
		}
		manager.Linije = new GameObject[8];
		for (int i = 0; i < 8; i++) {
			manager.Linije[i] = Image("Linija" + i, null, linija);
			manager.Linije[i].SetActive(false);
		}
		// The theme script gets the transforms of the very objects the manager holds, so changes
		// made through either reach the same objects.
		teme.Linije = manager.Linije.Select(l => l.transform).ToArray();
		teme.Polja = manager.Polja.Select(p => p.transform).ToArray();

		// One object serves as both StartScript.Manager1 and Manager2P.Singleplayer; it gets no
		// behaviour here and starts hidden.
		start.Manager1 = manager.Singleplayer = new GameObject("Manager1");
		start.Manager1.SetActive(false);
		manager.SingleGornji = new GameObject("SingleGornji");
		manager.SingleGornji.SetActive(false);
		foreach (int i in new[] { 0, 1, 2, 3, 8 }) {
			tekstovi[i] = Label("Tekstovi" + i, manager.SingleGornji).gameObject;
		}
		start.Tekstovi = tekstovi;

		teme.Iks = manager.Iks = iks;
		teme.Oks = manager.Oks = oks;
		manager.PraznoPolje = praznoPolje;
		teme.Linija = linija;
		teme.Pozadina = pozadina;
		teme.Selektor = selektor;
		// This frame calls Start on each behaviour whose object is active; behaviours under hidden
		// screens start on the first frame after they are shown.
		Engine.Frame();
	}

	// One command: click NAME, key KEY, wait SECONDS, send OBJECT METHOD [ARG] or show.
	public static void Command(string line) {
		// A blank line gives no words, so command is null and nothing is printed.
		string[] words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
		string command = words.FirstOrDefault();
		if (command == "click" && words.Length == 2) {
			Click(words[1]);
		}
		else if (command == "key" && words.Length == 2) {
			// No press or release, the mouse left where it was; Input.Set lowercases the key and
			// Engine.Frame clears the input at its end, so the key is seen for this one frame
			// only.
			Input.Set(false, false, Input.mousePosition, words[1]);
			Engine.Frame();
		}
		else if (command == "wait" && words.Length == 2
				&& double.TryParse(words[1], NumberStyles.Float, CultureInfo.InvariantCulture, out double seconds)) {
			// Wait splits the time into frames of at most 0.1 seconds: wait 0.25 runs frames of
			// 0.1, 0.1 and 0.05.
			Engine.Wait(seconds);
		}
		else if (command == "send" && (words.Length == 3 || words.Length == 4)) {
			// Otkljucaj comes only after a purchase, and the platform's stand-in answers unpaid.
			if (words[2] == "Otkljucaj") {
				Console.WriteLine("Otkljucaj: nothing was bought");
			}
			else {
				// Without a fourth word ElementAtOrDefault gives null, and Call passes the value
				// only to a method that takes a parameter; a missing object is reported by
				// OnScreen and ?. skips the send.
				OnScreen(words[1])?.SendMessage(words[2], words.ElementAtOrDefault(3));
			}
		}
		else if (command == "show") {
			Console.Write(Show());
		}
		else if (command != null) {
			// Reached for an unknown command or a known one with the wrong number of words.
			Console.WriteLine("Commands: click NAME, key Escape, key k, wait SECONDS, send OBJECT METHOD [ARG], show");
		}
	}

	// A press, then a release, on the object.
	public static void Click(string name) {
		GameObject target = OnScreen(name);
		if (target != null) {
			// Two frames at the object's position: the first sees only the press, the second only
			// the release, since Engine.Frame clears input after each; the camera ray keeps the
			// position's x and y, so it meets this object's box.
			Input.Set(true, false, target.transform.position, null);
			Engine.Frame();
			Input.Set(false, true, target.transform.position, null);
			Engine.Frame();
		}
	}

	// What the screen shows: each active object with a text or a look, one a line.
	public static string Show() {
		StringBuilder screen = new StringBuilder();
		foreach (GameObject o in Engine.objects.Where(o => o.activeInHierarchy)) {
			TextMesh text = o.GetComponent<TextMesh>();
			Renderer renderer = o.GetComponent<Renderer>();
			// Text wins over a renderer; a renderer with no material prints image, and an object
			// with neither, such as the camera or a bare container, is skipped.
			string look = text != null ? "\"" + text.text?.Replace("\n", "\\n") + "\""
				: renderer == null ? null
				: renderer.material == null ? "image"
				: renderer.material.name + " (" + (renderer.material.mainTexture?.name ?? "no texture") + ")";
			if (look == null) {
				continue;
			}
			Vector3 scale = o.transform.localScale;
			if (scale.x != 1 || scale.y != 1 || scale.z != 1) {
				look += " scale " + scale;
			}
			screen.AppendLine(o.name + ": " + look);
		}
		return screen.ToString();
	}

	static GameObject OnScreen(string name) {
		// Find matches only objects active in the hierarchy, so a button on a hidden screen counts
		// as not on screen.
		GameObject target = GameObject.Find(name);
		if (target == null) {
			Console.WriteLine(name + " is not on screen");
		}
		return target;
	}

	static Camera MakeCamera() {
		GameObject camera = new GameObject("Main Camera");
		// At z -10 the camera's rays start ten units in front of the clickables at z 0.
		camera.transform.position = new Vector3(0, 0, -10);
		return camera.AddComponent<Camera>();
	}

	static GameObject Child(string name, GameObject parent) {
		GameObject o = new GameObject(name);
		o.transform.SetParent(parent?.transform);
		return o;
	}

	static TextMesh Label(string name, GameObject parent) {
		return Child(name, parent).AddComponent<TextMesh>();
	}

	static TextMesh[] Labels(string name, int count, GameObject parent) {
		return Enumerable.Range(0, count).Select(i => Label(name + i, parent)).ToArray();
	}

	static GameObject Image(string name, GameObject parent, Material material) {
		GameObject o = Child(name, parent);
		o.AddComponent<Renderer>().material = material;
		return o;
	}

	static GameObject Button(string name, GameObject parent, Material material = null) {
		return Clickable(Image(name, parent, material));
	}

	static GameObject LabelledButton(string name, GameObject parent) {
		return Clickable(Label(name, parent).gameObject);
	}

	// A collider in the object's own place, six places a row.
	static GameObject Clickable(GameObject o) {
		// Places run six a row, two units apart: place 7 gives (7 % 6 * 2, 7 / 6 * 2, 0) = (2, 2,
		// 0); with the default scale of 1 each box is one unit wide, so no two overlap and a click
		// hits only its own object.
		o.transform.position = new Vector3(places % 6 * 2, places / 6 * 2, 0);
		o.AddComponent<BoxCollider>();
		places++;
		return o;
	}
}

// The start: plays the part of Unity's scenes and player. It registers the build list with the code that
// creates each scene's objects and inspector values, loads build index 0, then runs the commands read from
// standard input (see README.md). Each command is a method that the tests call too.
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using PrivacyPolicy;
using UnityEngine;
using UnityEngine.UI;

public class Game
{
	/// <summary>
	/// One simulated frame of 1/60 s. Wait turns seconds into a whole number of these frames, and
	/// Click runs exactly one.
	/// </summary>
	const float frame = 1 / 60f;
	/// <summary>
	/// The next free layout cell for Add. Scene sets it back to 0, so each scene's Rects start
	/// again at the top left.
	/// </summary>
	int cell;

	public static void Main(string[] args)
	{
		// Two arguments set the screen size in pixels, width first and then height. Any other
		// count of arguments keeps the current size.
		if (args.Length == 2)
		{
			UnityEngine.Screen.width = int.Parse(args[0]);
			UnityEngine.Screen.height = int.Parse(args[1]);
		}
		Game game = new Game();
		string line;
		// Reading stops at the end of input, at a line that trims to quit, or once the game has
		// quit, even if lines are left.
		while (!Player.quit && (line = Console.ReadLine()) != null && line.Trim() != "quit")
			game.Run(line);
	}

	public Game()
	{
		// The build list is static and every Game fills it again. Without Clear, a second Game
		// would append a second copy after the first.
		Player.buildList.Clear();
		Player.buildList.Add(("privacypolicy", PrivacyPolicyScene));
		Player.buildList.Add(("mainmenu", MainMenuScene));
		Player.buildList.Add(("levelselection", LevelSelectionScene));
		// The order fixes the build indices: privacypolicy is 0, mainmenu 1, levelselection 2, and
		// these levels 3 to 9 in array order. So gameplay is 4 and tutorial is 9.
		foreach (string level in new[] { "gameplaydesert", "gameplay", "gameplay2", "gameplaydesert2", "wellscene", "wellscene2", "tutorial" })
			Player.buildList.Add((level, LevelScene));
		Player.Boot();
	}

	public void Run(string line)
	{
		// Runs of spaces are dropped, so a blank line gives no words. FirstOrDefault then gives
		// null, which does nothing.
		string[] w = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
		try
		{
			switch (w.FirstOrDefault())
			{
				case null: break;
				case "wait": Wait(float.Parse(w[1])); break;
				case "click": Click(w[1]); break;
				case "call": Call(w[1]); break;
				case "key": Key(w[1]); break;
				case "enter": Enter(w[1], w[2]); break;
				case "gas": case "brake": Pedal(w[0], float.Parse(w[1])); break;
				case "place": Place(w[1], w.Skip(2).Select(float.Parse).ToArray()); break;
				case "screen": ShowScreen(); break;
				case "prefs": Prefs(); break;
				case "where": Where(w[1]); break;
				default: Console.WriteLine("no such command: " + w[0]); break;
			}
		}
		catch (Exception e) when (e is IndexOutOfRangeException || e is FormatException)
		{
			// A missing word (IndexOutOfRangeException) or an unparsable number (FormatException)
			// ends in this one line. Any other exception from a command still propagates.
			Console.WriteLine("bad arguments: " + line);
		}
	}

	public void Wait(float seconds)
	{
		// Frames are seconds × 60, rounded: wait 0.1 runs 6 frames and wait 0.02 runs 1.
		for (int i = 0; i < Math.Round(seconds / frame) && !Player.quit; i++)
			Player.Frame(frame);
	}

	// A click at the screen point of the centre of the Rect field; where several behaviours have the field,
	// the one drawn on the last pass.
	public void Click(string field)
	{
		// GetField sees only public fields. OfType<Rect> drops the null values of behaviours
		// without the field, and fields of any other type.
		Rect[] rects = Player.Behaviours().Select(b => b.GetType().GetField(field)?.GetValue(b)).OfType<Rect>().ToArray();
		if (rects.Length == 0)
		{
			Console.WriteLine("no such field: " + field);
			return;
		}
		// Add gives every Rect in a scene its own cell, so a Rect equal to one drawn on the last
		// pass is the element on screen now.
		Rect rect = rects.FirstOrDefault(r => GUI.drawn.Any(d => d.rect.Equals(r)), rects[0]);
		// The layout is 1280x800 and is scaled to the screen. On 1920x1200, the cell (0, 0, 80,
		// 80) is clicked at (60, 60).
		Player.click = new Vector2(rect.center.x * UnityEngine.Screen.width / 1280, rect.center.y * UnityEngine.Screen.height / 800);
		Player.Frame(frame);
	}

	// As a UI button does.
	public void Call(string method)
	{
		// DeclaredOnly ignores inherited methods, so only a method written in the behaviour's own
		// class counts, and the first such behaviour wins. No frame runs, so a scene load the
		// method asks for waits for the next frame.
		MonoBehaviour behaviour = Player.Behaviours().FirstOrDefault(b => b.GetType().GetMethod(method, BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly) != null);
		if (behaviour == null)
			Console.WriteLine("no such method: " + method);
		else
			Player.Send(behaviour, method);
	}

	public void Key(string name)
	{
		// The name must match a KeyCode member exactly, case included, such as Escape.
		if (Enum.TryParse(name, out KeyCode key))
			Player.Key(key, frame);
		else
			Console.WriteLine("no such key: " + name);
	}

	public void Enter(string a, string b)
	{
		// Both names are looked up before the check, so each missing one is reported.
		GameObject x = Find(a), y = Find(b);
		if (x != null && y != null)
			Player.Enter(x, y);
	}

	public void Pedal(string pedal, float input)
	{
		// The pedal name is the object name that LevelScene gives: gas or brake. Its input stays
		// set until the next gas or brake command.
		GameObject o = Find(pedal);
		if (o != null)
			o.GetComponent<RCCUIController>().input = input;
	}

	// The engine's physics would move the object; here the host does.
	public void Place(string name, float[] v)
	{
		GameObject o = Find(name);
		if (o == null)
			return;
		// With fewer than three numbers this line throws, and Run reports bad arguments. Rotation,
		// in degrees, is set only when exactly six numbers are given.
		o.transform.position = new Vector3(v[0], v[1], v[2]);
		if (v.Length == 6)
			o.transform.rotation = Quaternion.Euler(v[3], v[4], v[5]);
	}

	public void ShowScreen()
	{
		// Each element of the last GUI pass prints as kind, style name and any text in quotes,
		// such as Button fuelS "89".
		foreach (var d in GUI.drawn)
			Console.WriteLine(d.kind + " " + d.style + (d.text == "" ? "" : " \"" + d.text + "\""));
	}

	public void Prefs()
	{
		if (File.Exists(PlayerPrefs.file))
			Console.Write(File.ReadAllText(PlayerPrefs.file));
	}

	public void Where(string name)
	{
		GameObject o = Find(name);
		if (o != null)
			Console.WriteLine(name + (o.activeSelf ? "" : " (inactive)") + " at " + o.transform.position + " rotation " + o.transform.eulerAngles);
	}

	public GameObject Find(string name)
	{
		// Matching is exact and case-sensitive, and inactive objects are found too, as Where marks
		// them.
		GameObject o = Player.objects.FirstOrDefault(g => g.name == name);
		if (o == null)
			Console.WriteLine("no such object: " + name);
		return o;
	}

	// Adds the component with the inspector values a scene would hold: each Rect field its own cell of the
	// 1280x800 layout, each GUIStyle field a style named after the field.
	T Add<T>(GameObject o) where T : Component, new()
	{
		T component = o.AddComponent<T>();
		// Cells run 16 to a row of 80-pixel squares, 1280 across, so cell 17 sits at (80, 80).
		// Both coordinates read the same cell value, because cell++ gives the old value. Fields of
		// other types keep their defaults.
		foreach (FieldInfo f in typeof(T).GetFields(BindingFlags.Public | BindingFlags.Instance))
			if (f.FieldType == typeof(Rect))
				f.SetValue(component, new Rect(cell % 16 * 80, cell++ / 16 * 80, 80, 80));
			else if (f.FieldType == typeof(GUIStyle))
				f.SetValue(component, new GUIStyle { name = f.Name });
		return component;
	}

	GameObject Make(string name, string tag)
	{
		GameObject o = new GameObject(name) { tag = tag };
		o.AddComponent<Collider>();
		return o;
	}

	void Scene()
	{
		cell = 0;
		Add<AdHandler>(new GameObject("AdHandler"));
	}

	void PrivacyPolicyScene()
	{
		Scene();
		PrivacyPolicyHandler handler = Add<PrivacyPolicyHandler>(new GameObject("PrivacyPolicy"));
		handler.PolicyMenu = new GameObject("PolicyMenu");
		handler.DeclineMenu = new GameObject("DeclineMenu");
	}

	void MainMenuScene()
	{
		Scene();
		GameObject menu = new GameObject("menu");
		Add<mainMenu>(menu);
		Add<StartAppBackPlugin>(menu);
	}

	void LevelSelectionScene()
	{
		Scene();
		Add<LevelSelection>(new GameObject("LevelSelection"));
		level2 carousel = Add<level2>(new GameObject("level2"));
		carousel.arrayButtons = Enumerable.Range(0, 6).Select(i => new GameObject("panel" + i)).ToArray();
		foreach (GameObject panel in carousel.arrayButtons)
			panel.AddComponent<CanvasGroup>();
		Add<backscript>(new GameObject("backscript"));
	}

	void LevelScene()
	{
		Scene();
		GameObject car = Make("car", "PlayerCar");
		// loadedLevel is already this scene's index here. So gameplay (4) starts the car at (40,
		// 0, 0), the place that ResetCar and Restart return it to.
		car.transform.position = new Vector3(10 * Application.loadedLevel, 0, 0);
		FuelScript fuel = Add<FuelScript>(car);
		fuel.gasPedalUI = Add<RCCUIController>(new GameObject("gas"));
		fuel.brakePedalUI = Add<RCCUIController>(new GameObject("brake"));
		Add<carCheckpoint>(car);
		Add<SmoothFollowCSharp>(new GameObject("camera")).target = car.transform;
		GameObject pickup = Make("fuel", "fuel");
		Add<powerUpScript>(pickup);
		Add<rotateObject>(pickup);
		Add<gameend>(Make("finish", "Untagged"));
		fallCollision fall = Add<fallCollision>(Make("fallzone", "Untagged"));
		fall.Race = new GameObject("Race");
		fall.Race.AddComponent<Image>();
		fall.BRAKE = new GameObject("BRAKE");
		fall.BRAKE.AddComponent<Image>();
		Make("bus", "Bus");
		GameObject cameraLevel = new GameObject("cameraLevel");
		// One inactive camera object is shared by both end panels.
		cameraLevel.SetActive(false);
		Add<levelComplete>(new GameObject("levelComplete")).cameraLevel = cameraLevel;
		Add<levelFailed>(new GameObject("levelFailed")).cameraLevel = cameraLevel;
	}
}

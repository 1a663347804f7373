// The start: plays the Unity player's part. It says which scripts each build index holds, launches
// through the engine stand-in and turns each line of standard input into a click, a key or a wait.
using System;
using System.Linq;
using UnityEngine;
using UnityEngine.Advertisements;

public static class Player
{
	/// <summary>The build settings: 0 launch, 1 main menu, 2 to 28 the section pages.</summary>
	public static MonoBehaviour[] Scene(int buildIndex)
	{
		if (buildIndex == 0) return new MonoBehaviour[] { new LOAD(), new ADS() };
		if (buildIndex == 1) return new MonoBehaviour[] {
			new MenuScript {
				levelChangerGuns = new GameObject(),
				levelChangerItems = new GameObject(),
				levelChangerClothing = new GameObject(),
				levelChangerCars = new GameObject(),
				levelChangerBuldings = new GameObject(),
			},
			new Menu(),
		};
		return buildIndex <= 28 ? new MonoBehaviour[] { new Back() } : null;
	}

	/// <summary>Runs one line: `Script.Method [number]` clicks a button, `Escape` presses it, `wait N` lets N seconds pass.</summary>
	public static string Do(string line)
	{
		var words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
		var command = words.FirstOrDefault() ?? "";
		if (command == "Escape") Engine.Frame(KeyCode.Escape);
		else if (command == "wait") for (var i = int.Parse(words[1]); i > 0; i--) Engine.Frame(null, 1);
		else
		{
			var name = command.Split('.');
			var script = Engine.scripts.FirstOrDefault(s => s.GetType().Name == name[0]);
			var button = script?.GetType().GetMethod(name[^1]);
			if (button == null) return "scene " + Engine.sceneIndex + " holds no button " + command;
			button.Invoke(script, words.Skip(1).Select(w => (object)int.Parse(w)).ToArray());
			Engine.Frame();
		}
		return State();
	}

	public static string State()
	{
		var menu = Engine.scripts.OfType<MenuScript>().FirstOrDefault();
		var panels = menu == null ? "" : ", open: " + string.Join(" ", new[] {
			("Guns", menu.levelChangerGuns),
			("Items", menu.levelChangerItems),
			("Clothing", menu.levelChangerClothing),
			("Cars", menu.levelChangerCars),
			("Buildings", menu.levelChangerBuldings),
		}.Where(panel => panel.Item2.activeSelf).Select(panel => panel.Item1).DefaultIfEmpty("none"));
		return "scene " + Engine.sceneIndex + panels + ", ads shown: " + Advertisement.shownCount;
	}

	public static void Main()
	{
		Engine.Launch(Scene);
		Console.WriteLine(State());
		string line;
		while (!Engine.quitRequested && (line = Console.ReadLine()) != null) Console.WriteLine(Do(line));
		if (Engine.quitRequested) Console.WriteLine("the application quit");
	}
}

// Does the engine's part: loads scenes, plays a frame a typed line.
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;

// Runs a scene as a console loop: each input line presses the button registered under that name if
// it is interactable, becomes Input.inputString, and drives one Update of the scene script. If
// Update changed Application.loadedLevelName, Load rebuilds every object and button for the new
// scene. Each frame ends by printing the names of active objects.
var buttons = new Dictionary<string, Button>();
MonoBehaviour script;
Load();
// The first pass uses an empty line, so one frame runs before any input, and end of input ends the
// loop.
for (var line = ""; line != null; line = Console.ReadLine())
{
	if (buttons.TryGetValue(line, out var button) && button.interactable)
		button.onClick();
	Input.inputString = line;
	Call("Update");
	if (Application.loadedLevelName != script.gameObject.name)
		Load();
	Console.WriteLine(string.Join(" ", GameObject.all.Where(o => o.activeSelf).Select(o => o.name)));
}

void Load()
{
	var scene = Application.loadedLevelName;
	GameObject.all.Clear();
	buttons.Clear();
	script = scene == "0Main" ? new Main() : scene == "1Levels" ? new Levels() : new MonoBehaviour();
	new GameObject(scene, script, new AudioSource());
	if (script is Main main)
	{
		main.soundX = new GameObject("SoundX");
		new GameObject("Ads", new Ads());
		Add("Play", main.GoLevels);
		Add("Sound", main.ChangeSound);
		Add("MoreGames", main.MoreGames);
		Add("Exit", main.ExitGame);
	}
	if (script is Levels levels)
	{
		levels.border = new RectTransform();
		levels.areas = Make("Page", 2);
		levels.levelTexts = Make("Number", 12);
		levels.locks = Make("Lock", 12);
		levels.levelButtons = Enumerable.Range(1, 12).Select(i => Add("Level" + i, () => levels.GoLevel(i))).ToArray();
		Add("Page1", () => levels.SetArea(0));
		Add("Page2", () => levels.SetArea(1));
	}
	Call("Start");
}

GameObject[] Make(string name, int count) => Enumerable.Range(1, count).Select(i => new GameObject(name + i) { activeSelf = false }).ToArray();

Button Add(string name, Action tap) => buttons[name] = new Button { onClick = tap };

// A script without a non-public instance method of that name is skipped rather than failing.
void Call(string method) => script.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance)?.Invoke(script, null);

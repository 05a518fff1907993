// The host's part, played here as the Unity player plays it for the menu's scene: it makes the
// menu's object, links the inspector fields, wakes the menu and calls OnGUI every frame with the
// player's clicks. Arguments: the screen's width and height (1024 768 by default). Input: one click
// "x y" a line, in screen pixels from the top left.
using System;
using System.Reflection;
using UnityEngine;

public static class Program {

	// Makes the menu's object as the scene would, wakes the menu and draws its first screen.
	public static MainMenu Launch() {
		var menuObject = new GameObject();
		menuObject.AddComponent<AudioSource>();
		var menu = menuObject.AddComponent<MainMenu>();
		foreach(var field in typeof(MainMenu).GetFields(BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly)){
			// The textures, styles and the click sound, each an asset named after its field.
			if(field.FieldType.IsClass){
				var asset = Activator.CreateInstance(field.FieldType);
				field.FieldType.GetField("name").SetValue(asset, field.Name);
				field.SetValue(menu, asset);
			}
		}
		menu.SendMessage("Awake");
		menu.SendMessage("Start");
		Repaint(menu);
		return menu;
	}

	public static void Click(MainMenu menu, float x, float y) {
		Event.current = new Event { type = EventType.MouseDown, mousePosition = new Vector2(x, y) };
		menu.SendMessage("OnGUI");
	}

	public static void Repaint(MainMenu menu) {
		Event.current = new Event { type = EventType.Repaint };
		menu.SendMessage("OnGUI");
	}

	static void Print(string heading) {
		Console.WriteLine(heading);
		foreach(var line in Debug.log){
			Console.WriteLine("  " + line);
		}
		Debug.log.Clear();
	}

	static void Main(string[] args) {
		if(args.Length == 2){
			Screen.SetResolution(int.Parse(args[0]), int.Parse(args[1]), true);
		}
		var menu = Launch();
		Print("launch");
		string line;
		// A loaded level leaves the menu's scene, and the run with it.
		while(Application.loadedLevel == 0 && (line = Console.ReadLine()) != null){
			var point = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
			Click(menu, float.Parse(point[0]), float.Parse(point[1]));
			Print("click " + line);
			if(Application.loadedLevel == 0){
				Repaint(menu);
				Print("frame");
			}
		}
	}
}

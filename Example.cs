// The engine's and the inspector's part: the menu's scene and frames, an InspectorArray's buttons.
using System;
using DordaZo;
using UnityEngine;

public static class Example
{
	/// <summary>
	/// Builds three colliders named Play, Quit and Rate at x 100 and y 300, 200 and 100, each 200
	/// by 80, so Play is hit for x in 0..200 and y in 260..340.
	/// </summary>
	public static mainMenuScript Scene()
	{
		string[] names = { "Play", "Quit", "Rate" };
		for (int i = 0; i < names.Length; i++)
		{
			Physics.colliders.Add(new Transform { name = names[i], position = new Vector3(100, 300 - 100 * i, 10), size = new Vector3(200, 80, 1) });
		}
		return new mainMenuScript { cam = new Camera() };
	}

	public static void Frame(mainMenuScript menu, float x, float y, TouchPhase phase)
	{
		// The touch exists only while this frame's Update runs; clearing it afterwards keeps it
		// from repeating in the next frame.
		Input.touches.Add(new Touch { position = new Vector2 { x = x, y = y }, phase = phase });
		menu.SendMessage("Update");
		Input.touches.Clear();
	}

	public static void Main()
	{
		mainMenuScript menu = Scene();
		InspectorArray<int> items = new InspectorArray<int>();
		string line;
		while ((line = Console.ReadLine()) != null)
		{
			string[] words = line.Split(' ');
			// A tap drives the menu and skips the printing below, unknown commands are ignored,
			// and every array command is followed by InspectorUpdate so queued edits show in the
			// printed line.
			switch (words[0])
			{
				case "tap":
					Frame(menu, float.Parse(words[1]), float.Parse(words[2]), TouchPhase.Ended);
					continue;
				case "add":
					items.InspectorAdd();
					break;
				case "remove":
					items.InspectorRemove(int.Parse(words[1]));
					break;
				case "up":
					items.InspectorUp(int.Parse(words[1]));
					break;
				case "down":
					items.InspectorDown(int.Parse(words[1]));
					break;
				case "set":
					items[int.Parse(words[1])] = int.Parse(words[2]);
					break;
				default:
					continue;
			}
			items.InspectorUpdate();
			Console.WriteLine(string.Join(" ", items));
		}
	}
}

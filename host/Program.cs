using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Plays the game from the console: it prints the screen once it settles and reads a press, a
/// button's number, "esc" for the Escape key, or "quit".
/// </summary>
public static class Program
{
	public static void Main()
	{
		bool quit = false;
		Application.quitting += () => quit = true;
		var scene = new GameScene();
		scene.Start();
		while (!quit)
		{
			scene.Settle();
			Console.WriteLine(new string('-', 60));
			Console.Write(scene.Screen());
			Console.Write("> ");
			string line = Console.ReadLine();
			if (line == null || line.Trim() == "quit")
			{
				break;
			}
			List<Component> buttons = scene.Buttons();
			int number;
			if (line.Trim() == "esc")
			{
				scene.PressEscape();
			}
			else if (int.TryParse(line, out number) && number >= 1 && number <= buttons.Count)
			{
				scene.Press(buttons[number - 1]);
			}
		}
	}
}

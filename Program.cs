using System;
using UnityEngine;

// Does the engine's part: puts the scripts in the scene and hands them the pressed buttons.
public class Program {

	public static void Main()
	{
		new GameUI();
		new Mainmeu();
		UIController ui = new UIController();
		AdColony_v4v video = new AdColony_v4v();
		Application.isPlaying = true;
		string name;
		while (Application.isPlaying && (name = Console.ReadLine()) != null)
		{
			if (name == "Watch Video")
				video.Watch_Video();
			else
				ui.Buttons(name);
		}
	}
}

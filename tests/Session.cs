using System;
using System.IO;
using System.Linq;
using UnityEngine;

// The engine's state is static, so tests run one at a time.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

// A run of the start on typed commands, keeping what it prints.
class Session
{
	public readonly Game game;
	readonly StringWriter output = new StringWriter();

	public Session(bool freshPrefs = true)
	{
		if (freshPrefs)
			PlayerPrefs.DeleteAll();
		Console.SetOut(output);
		game = new Game();
	}

	// From a fresh run through the policy and the menu to the level grid, then the grid's button,
	// with the level before it finished so that the button plays.
	public static Session At(string gridButton = null)
	{
		Session s = new Session();
		if (int.TryParse(gridButton?.Replace("Level", ""), out int level) && level > 1)
			PlayerPrefs.SetInt("SavedLevel" + (level - 1), level - 1);
		s.Run("call AcceptPolicy", "wait 0.1", "click PlayButton", "wait 0.1");
		if (gridButton != null)
			s.Run("click " + gridButton, "wait 0.1");
		return s;
	}

	public string Run(params string[] commands)
	{
		int from = output.GetStringBuilder().Length;
		foreach (string command in commands)
			game.Run(command);
		return output.ToString().Substring(from);
	}

	public string Printed => output.ToString();

	public GameObject this[string name] => game.Find(name);

	public static int Count(string text, string part) => text.Split('\n').Count(line => line.Trim() == part);
}

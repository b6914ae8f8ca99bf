using System;
using System.IO;
using UnityEngine;
using Xunit;

// The scripts share static state, so no two tests run at once.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Drives the player's scenes as a user does, keeping what the game prints.
/// </summary>
static class Game
{
	static StringWriter output = new StringWriter();

	public static string Output { get { return output.ToString(); } }

	public static void Load(string scene)
	{
		Scenes.Register();
		Engine.quit = false;
		output = new StringWriter();
		Console.SetOut(output);
		Engine.Load(scene);
	}

	public static void Run(params string[] commands)
	{
		foreach (string command in commands) Program.Command(command);
	}

	public static GameObject Object(string name)
	{
		foreach (GameObject gameObject in Engine.sceneObjects)
			if (gameObject.name == name) return gameObject;
		return null;
	}

	public static T Find<T>() where T : class
	{
		foreach (GameObject gameObject in Engine.sceneObjects)
			if (gameObject.GetComponent<T>() != null) return gameObject.GetComponent<T>();
		return null;
	}
}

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

	public static T Find<T>() where T : class
	{
		foreach (GameObject gameObject in Engine.sceneObjects)
			if (gameObject.GetComponent<T>() != null) return gameObject.GetComponent<T>();
		return null;
	}

	/// <summary>
	/// Enters Level_1 as the map leaves it: the level, its time, the briefing due or not, no fish.
	/// </summary>
	public static GameLogicScipt Level(int level, float time, bool briefing)
	{
		GlovalScripts.level_select = level;
		GlovalScripts.level_time = time;
		GlovalScripts.brifing_flag = briefing;
		GlovalScripts.chach_Striped_bass_fish_num = GlovalScripts.chach_crap_fish_num = 0;
		GlovalScripts.striped_bass_weight = GlovalScripts.crap_weight = 0;
		Load("Level_1");
		return Find<GameLogicScipt>();
	}

	public static void Cast()
	{
		Run("click Chach_Bttn_Press_Func", "wait 0.7", "click Chach_Bttn_Relese_Func");
	}

	public static void WaitForTheBite()
	{
		for (int i = 0; i < 300 && !GlovalScripts.chach_start_flag; i++) Run("wait 0.1");
	}

	/// <summary>
	/// Reels for 0.6 s and gives line for 1.4 s by turns until the fish is caught or lost, with a
	/// look at the game every 0.1 s.
	/// </summary>
	public static void Fight(Action look)
	{
		for (int step = 0; step < 800 && !GlovalScripts.chached_succese_flag && Time.timeScale > 0f; step++)
		{
			Run(step % 20 == 0 ? "click Chach_Bttn_Press_Func" : step % 20 == 6 ? "click Chach_Bttn_Relese_Func" : "", "wait 0.1");
			look();
		}
	}

	/// <summary>
	/// Casts again until the release's own draw gives that species and weight.
	/// </summary>
	public static void Hook(GameLogicScipt game, int species, int weight)
	{
		int seed = 0;
		do
		{
			UnityEngine.Random.seed = seed++;
			game.throw_flag = true;
			game.Chach_Bttn_Relese_Func();
		}
		while (GlovalScripts.current_fish_num != species || GlovalScripts.current_fish_weight != weight);
	}
}

// The one start of the game: it builds the scenes, opens the main menu and runs one command a
// line from standard input until the input ends or the game quits.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Reflection;
using UnityEngine;

public static class Program
{
	public static void Main()
	{
		Scenes.Register();
		Engine.loaded = delegate(string name) { Console.WriteLine("scene: " + name); };
		Engine.Load("main menu");
		string line;
		while (!Engine.quit && (line = Console.ReadLine()) != null)
		{
			Command(line);
		}
	}

	/// <summary>
	/// click METHOD [NAME], key KEY, wait SECONDS or show.
	/// </summary>
	public static void Command(string line)
	{
		string[] words = line.Split(new char[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries);
		KeyCode key;
		float seconds;
		if (words.Length == 0) return;
		if (words[0] == "click" && (words.Length == 2 || words.Length == 3))
			Click(words[1], words.Length == 3 ? words[2] : null);
		else if (words[0] == "key" && words.Length == 2 && Enum.TryParse(words[1], out key))
			Input.Press(key);
		else if (words[0] == "wait" && words.Length == 2 && float.TryParse(words[1], NumberStyles.Float, CultureInfo.InvariantCulture, out seconds))
			for (int frame = 0; frame < Math.Round(seconds / Engine.frameTime) && !Engine.quit; frame++) Engine.Frame();
		else if (words[0] == "show" && words.Length == 1)
			Show();
		else
			Console.WriteLine("unknown command: " + line.Trim());
	}

	/// <summary>
	/// A button press: the public METHOD of the scene's script that has it, given NAME's component
	/// of the type it takes.
	/// </summary>
	static void Click(string method, string target)
	{
		foreach (GameObject gameObject in new List<GameObject>(Engine.sceneObjects))
			foreach (MonoBehaviour script in gameObject.GetComponents<MonoBehaviour>())
			{
				MethodInfo info = script.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.Public);
				if (info == null || info.DeclaringType.Assembly != typeof(GlovalScripts).Assembly) continue;
				ParameterInfo[] parameters = info.GetParameters();
				GameObject named = Find(target);
				if (parameters.Length == 1 && named == null)
				{
					Console.WriteLine(method + " needs the name of an object of this scene");
					return;
				}
				info.Invoke(script, parameters.Length == 0 ? null : new object[] { named.GetComponent(parameters[0].ParameterType) });
				return;
			}
		Console.WriteLine("unknown method: " + method);
	}

	public static GameObject Find(string name)
	{
		foreach (GameObject gameObject in Engine.sceneObjects)
			if (gameObject.name == name) return gameObject;
		return null;
	}

	/// <summary>
	/// The scene's name and time scale, then its active objects as a tree.
	/// </summary>
	static void Show()
	{
		Console.WriteLine(Application.loadedLevelName + ", timeScale " + Format(Time.timeScale));
		foreach (GameObject gameObject in Engine.sceneObjects)
			if (gameObject.transform.parent == null) Show(gameObject, "  ");
	}

	static void Show(GameObject gameObject, string indent)
	{
		if (!gameObject.activeSelf) return;
		string line = indent + gameObject.name;
		UILabel label = gameObject.GetComponent<UILabel>();
		UISprite sprite = gameObject.GetComponent<UISprite>();
		UISlider slider = gameObject.GetComponent<UISlider>();
		TweenScale panel = gameObject.GetComponent<TweenScale>();
		if (label != null) line += " \"" + label.text + "\"";
		if (sprite != null) line += " fill " + Format(sprite.fillAmount) + " alpha " + Format(sprite.alpha);
		if (slider != null) line += " value " + Format(slider.value);
		if (panel != null) line += " scale " + Format(gameObject.transform.localScale.x);
		Console.WriteLine(line);
		foreach (GameObject child in Engine.sceneObjects)
			if (child.transform.parent == gameObject.transform) Show(child, indent + "  ");
	}

	static string Format(float value)
	{
		return value.ToString("0.##", CultureInfo.InvariantCulture);
	}
}

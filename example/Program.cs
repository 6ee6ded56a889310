// Does the engine's part, which Unity does and which can't run here, over the stand-in engine in stubs/: hosts the
// first scene's script, Big4LogoStart, or the script of src/ that the one argument names, plays its messages, reads
// commands from standard input, one a line, each followed by one frame, and prints what each frame changed.
using System;
using System.Collections;
using System.Linq;
using System.Reflection;
using UnityEngine;

static class Program
{
	const string Usage = "commands: wait S | click X Y | enter TAG | hit NAME";
	static Component script;
	static IEnumerator coroutine;
	static float waitLeft;
	static string shown;

	static void Main(string[] args)
	{
		if (!Load(args.Length > 0 ? args[0] : "Big4LogoStart"))
			return;
		string line;
		while ((line = Console.ReadLine()) != null)
		{
			var words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
			Time.deltaTime = 0;
			GUI.click = null;
			try
			{
				switch (words[0])
				{
					case "wait": Time.deltaTime = float.Parse(words[1]); break;
					case "click": GUI.click = new Vector2(float.Parse(words[1]), float.Parse(words[2])); break;
					case "enter": Send("OnTriggerEnter", new GameObject(words[1]) { tag = words[1] }.AddComponent<Collider>()); break;
					case "hit": Send("OnCollisionEnter", new Collision { collider = new GameObject(words[1]).AddComponent<Collider>() }); break;
					default: Console.WriteLine(Usage); continue;
				}
			}
			catch (Exception e) when (e is FormatException || e is IndexOutOfRangeException)
			{
				Console.WriteLine(Usage);
				continue;
			}
			Frame();
		}
	}

	// Hosts, in the scene's place, the script named like it, or like it less "Menu".
	static bool Load(string scene)
	{
		Application.levelToLoad = null;
		var scripts = typeof(MainMenu).Assembly;
		var type = scripts.GetType(scene) ?? (scene.EndsWith("Menu") ? scripts.GetType(scene[..^4]) : null);
		if (type == null)
		{
			Console.WriteLine($"scene {scene} is not written");
			return false;
		}
		Console.WriteLine($"scene {scene}");
		script = new GameObject(type.Name).AddComponent(type);
		foreach (var field in type.GetFields())
		{
			if (field.FieldType == typeof(Texture2D))
				field.SetValue(script, new Texture2D(100, 100) { name = field.Name });
			else if (field.FieldType == typeof(GUIText))
				field.SetValue(script, new GameObject(field.Name).AddComponent<GUIText>());
		}
		shown = null;
		coroutine = null;
		Send("Awake");
		if (Send("Start") is IEnumerator start)
		{
			coroutine = start;
			Resume();
		}
		Frame();
		return true;
	}

	static void Frame()
	{
		Send("Update");
		if (coroutine != null && (waitLeft -= Time.deltaTime) <= 0)
			Resume();
		GUI.drawn.Clear();
		GUI.matrix = Matrix4x4.identity;
		Send("OnGUI");
		Show();
		if (Application.quitting)
		{
			Console.WriteLine("quit");
			Environment.Exit(0);
		}
		if (Application.levelToLoad != null)
		{
			Console.WriteLine($"load {Application.levelToLoad}");
			Load(Application.levelToLoad);
		}
	}

	// Runs the coroutine to its next yield; a WaitForSeconds holds it for that much game time.
	static void Resume()
	{
		if (coroutine.MoveNext())
			waitLeft = coroutine.Current is WaitForSeconds wait ? wait.seconds : 0;
		else
			coroutine = null;
	}

	// Calls the script's message method when it has one; an exception is printed and play goes on, as in the engine.
	static object Send(string message, params object[] args)
	{
		try
		{
			return script.GetType().GetMethod(message)?.Invoke(script, args);
		}
		catch (TargetInvocationException e)
		{
			Console.WriteLine($"{message}: {e.InnerException.GetType().Name}: {e.InnerException.Message}");
			return null;
		}
	}

	// Prints the controls drawn and the text of the script's GUIText fields when they differ from the last frame's.
	static void Show()
	{
		var texts = script.GetType().GetFields().Where(f => f.FieldType == typeof(GUIText))
			.Select(f => $"{f.Name}: {((GUIText)f.GetValue(script)).text}");
		var now = string.Join(Environment.NewLine, GUI.drawn.Concat(texts).Select(l => "  " + l));
		if (now == shown)
			return;
		shown = now;
		if (now.Length > 0)
			Console.WriteLine(now);
	}
}

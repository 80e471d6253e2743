// The text runner: it plays Unity's part for the game's scripts. It builds each scene that Application.LoadLevel
// names out of the project's own scripts, calls their messages frame by frame, and takes typed commands.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Reflection;
using UnityEngine;
using Object = UnityEngine.Object;

public class Runner
{
	const BindingFlags anyInstance = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;

	string scene;
	List<MonoBehaviour> scripts = new List<MonoBehaviour> ();
	HashSet<MonoBehaviour> started = new HashSet<MonoBehaviour> ();
	Dictionary<string, object> placeholders = new Dictionary<string, object> ();
	List<GUIText> texts = new List<GUIText> ();
	List<string> screen = new List<string> ();

	static void Main ()
	{
		Runner runner = new Runner ();
		Application.LoadLevel ("Menu");
		runner.Show ();
		string line;
		while (!Application.quit && (line = Console.ReadLine ()) != null && line.Trim () != "quit")
			runner.Command (line.Trim ());
	}

	void Command (string line)
	{
		string[] words = line.Split (' ', 2);
		string what = words.Length > 1 ? words[1] : "";
		int number;
		float seconds;
		if (words[0] == "click" && int.TryParse (what, out number))
		{
			GUI.pressed = number;
			Gui ();
			GUI.pressed = 0;
			EndFrame ();
		}
		else if (words[0] == "tap" && Send (what, "OnMouseDown"))
		{
			Send (what, "OnMouseUp");
			EndFrame ();
		}
		else if (words[0] == "enter" && Send (what, "OnTriggerEnter"))
			EndFrame ();
		else if (words[0] == "wait" && float.TryParse (what, NumberStyles.Float, CultureInfo.InvariantCulture, out seconds))
			for (int frame = 1; frame < Math.Round (seconds / Time.fixedDeltaTime); frame++)
				Frame ();
		else
		{
			Console.WriteLine ("can't do: " + line);
			Console.WriteLine ();
			return;
		}
		Show ();
	}

	// Runs a frame, more while it loads a scene, then prints the screen, and a blank line after it.
	void Show ()
	{
		while (Frame ())
		{
		}
		if (Application.quit)
			return;
		Console.WriteLine ("scene " + scene);
		foreach (string control in screen)
			Console.WriteLine (control);
		foreach (GUIText text in texts)
			if (!string.IsNullOrEmpty (text.text))
				Console.WriteLine ("text " + text.name + ": " + text.text);
		Console.WriteLine ();
	}

	bool Frame ()
	{
		foreach (MonoBehaviour script in Live ())
			if (started.Add (script))
				Call (script, "Start");
		foreach (MonoBehaviour script in Live ())
			Call (script, "Update");
		Gui ();
		return EndFrame ();
	}

	void Gui ()
	{
		GUI.drawn.Clear ();
		GUI.buttons = 0;
		screen.Clear ();
		foreach (MonoBehaviour script in Live ())
		{
			int first = GUI.drawn.Count;
			Call (script, "OnGUI");
			for (int i = first; i < GUI.drawn.Count; i++)
				screen.Add (script.GetType ().Name + " " + GUI.drawn[i]);
		}
	}

	// Destroyed objects leave the scene; a scene that LoadLevel asked for replaces this one.
	bool EndFrame ()
	{
		scripts.RemoveAll (script => script.gameObject.destroyed);
		string level = Application.levelToLoad;
		if (level == null)
			return false;
		Application.levelToLoad = null;
		Build (level);
		return true;
	}

	List<MonoBehaviour> Live ()
	{
		return scripts.FindAll (script => !script.gameObject.destroyed);
	}

	bool Send (string name, string message)
	{
		List<MonoBehaviour> targets = Live ().FindAll (script => script.name == name);
		foreach (MonoBehaviour script in targets)
			Call (script, message);
		return targets.Count > 0;
	}

	static void Call (MonoBehaviour script, string message)
	{
		MethodInfo method = script.GetType ().GetMethod (message, anyInstance, null, Type.EmptyTypes, null)
			?? script.GetType ().GetMethod (message, anyInstance, null, new[] { typeof (Collider) }, null);
		if (method == null)
			return;
		object[] arguments = method.GetParameters ().Length == 0 ? null : new object[] { new Collider { name = "car" } };
		method.Invoke (script, arguments);
	}

	void Build (string level)
	{
		Console.WriteLine ("load " + level);
		scene = level;
		scripts.Clear ();
		started.Clear ();
		placeholders.Clear ();
		texts.Clear ();
		if (level == "Menu")
		{
			Add ("MyMainMenu");
			Add ("options", "MainMenu", "is_Options");
			Add ("newgame", "MainMenu", "is_NewGame", "LevelName=1st_level");
			Add ("exit", "MainMenu", "is_Exit");
			Add ("SprintChoose", "SprintChoose", "is_NewGame");
			for (int n = 1; n <= 9; n++)
				Add ("Sprint_" + n + "lvl_ch");
			Add ("MyChooseLevel", "MyChooseLevel", "is_NewGame");
			Add ("MyChooseLevel_v2");
			Add ("MyChooseTrial", "MyChooseTrial", "is_NewGame");
			Add ("MyChooseCanyon");
			Add ("MyChooseMountain");
			for (int n = 1; n <= 6; n++)
				Add ("TrialLevel_" + n + "_choice");
			for (int n = 1; n <= 4; n++)
				Add ("TrialLevel_M_" + n + "_choice");
			Add ("Championship_choose", "Championship_choose", "is_NewGame");
			Add ("Champ_1_choose");
			Add ("Champ_2_choose");
			for (int n = 1; n <= 9; n++)
				Add ("ch_" + n + "_level");
			for (int n = 1; n <= 9; n++)
				Add ("ch_" + n + "_level_2");
			Add ("Unlock");
		}
		else if (level == "Car_choose")
			Add ("Car_select");
		else if (level == "FreeRide_level")
		{
			Add ("pause", "MenuInGame_FR", "is_NewGame");
			Add ("cars", "CarChange");
		}
		else if (level.StartsWith ("Tri_"))
		{
			// "Tri_1_level" is track "1", "Tri_M_1_level" is track "M_1".
			string track = level.Substring (4, level.Length - 10);
			Race ("Started_Tri_" + track, "Rote_Tri_" + track, "Timer_tri_" + track);
			Add ("pause", "MenuInGame_Tri_" + track, "is_NewGame");
			Add ("cars", "CarChange");
		}
		else if (level.EndsWith ("_level"))
		{
			// "1st_level" ... "9th_level": level 1's scripts carry no number, the others end in theirs.
			string n = level.Substring (0, 1);
			string number = n == "1" ? "" : n;
			Race ("Started" + number, "Rote" + number, "Timer" + number);
			for (int coin = 1; coin <= 10; coin++)
				Add ("coin" + coin, coin == 1 ? "coins" : "coins" + coin);
			Add ("pause", n == "1" ? "MenuInGame" : "MenuInGame_l" + n, "is_NewGame");
			Add ("cars", "CarChange");
		}
	}

	// A track: its start line, nine gates and the finish line, which ends the race at a count of 10.
	void Race (string start, string gate, string finish)
	{
		Add ("start", start);
		for (int n = 1; n <= 9; n++)
			Add ("gate" + n, gate);
		Add ("finish", finish);
	}

	void Add (string script)
	{
		Add (script, script);
	}

	// One object of the scene, with its script, its settings ("is_NewGame", "LevelName=1st_level"),
	// an AudioSource where the script requires one, and a placeholder in each public field that it leaves empty.
	void Add (string name, string script, params string[] settings)
	{
		Type type = typeof (MyMainMenu).Assembly.GetType (script);
		GameObject gameObject = new GameObject { name = name };
		foreach (RequireComponent required in type.GetCustomAttributes (typeof (RequireComponent), true))
			if (required.m_Type0 == typeof (AudioSource))
				gameObject.audio = new AudioSource { name = name, gameObject = gameObject };
		MonoBehaviour behaviour = (MonoBehaviour) Activator.CreateInstance (type);
		behaviour.name = name;
		behaviour.gameObject = gameObject;
		foreach (FieldInfo field in type.GetFields (BindingFlags.Instance | BindingFlags.Public))
			if ((typeof (Object).IsAssignableFrom (field.FieldType) || field.FieldType == typeof (GUIStyle)) && field.GetValue (behaviour) == null)
				field.SetValue (behaviour, Placeholder (field));
		foreach (string setting in settings)
		{
			string[] pair = setting.Split ('=');
			type.GetField (pair[0]).SetValue (behaviour, pair.Length == 1 ? (object) true : pair[1]);
		}
		scripts.Add (behaviour);
	}

	// One blank placeholder a field name and type in a scene, shared by every script that names it.
	object Placeholder (FieldInfo field)
	{
		string key = field.FieldType.Name + " " + field.Name;
		object placeholder;
		if (placeholders.TryGetValue (key, out placeholder))
			return placeholder;
		if (field.FieldType == typeof (GUIStyle))
			placeholder = new GUIStyle { name = field.Name };
		else
		{
			Object blank = (Object) Activator.CreateInstance (field.FieldType);
			blank.name = field.Name;
			placeholder = blank;
			if (blank is GUIText)
				texts.Add ((GUIText) blank);
		}
		placeholders[key] = placeholder;
		return placeholder;
	}
}

// Stand-in for Unity's engine services (UnityEngine.dll): scene loading, saved preferences, game time,
// the log and quality settings. host/ reads what LoadLevel and Quit ask for and carries it out.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;

namespace UnityEngine
{
	public class Application
	{
		// The scene that LoadLevel asked for: the runner builds it at the end of the frame.
		public static string levelToLoad;
		public static bool quit;

		public static void LoadLevel (string name)
		{
			levelToLoad = name;
		}

		public static void Quit ()
		{
			quit = true;
			Console.WriteLine ("quit");
		}
	}

	// Kept in PlayerPrefs.txt in the folder the game runs in, a "key=value" line each, so they outlast a run.
	public class PlayerPrefs
	{
		const string path = "PlayerPrefs.txt";
		static Dictionary<string, float> values;

		public static float GetFloat (string key)
		{
			float value;
			Load ();
			return values.TryGetValue (key, out value) ? value : 0;
		}

		public static void SetFloat (string key, float value)
		{
			Load ();
			values[key] = value;
			List<string> lines = new List<string> ();
			foreach (KeyValuePair<string, float> pair in values)
				lines.Add (pair.Key + "=" + pair.Value.ToString ("R", CultureInfo.InvariantCulture));
			File.WriteAllLines (path, lines);
		}

		static void Load ()
		{
			if (values != null)
				return;
			values = new Dictionary<string, float> ();
			if (File.Exists (path))
				foreach (string line in File.ReadAllLines (path))
				{
					string[] pair = line.Split ('=');
					values[pair[0]] = float.Parse (pair[1], CultureInfo.InvariantCulture);
				}
		}
	}

	public class Time
	{
		public static float timeScale = 1;
		// The runner's fixed frame step, in seconds.
		public static float fixedDeltaTime = 0.02f;

		public static float deltaTime
		{
			get { return fixedDeltaTime * timeScale; }
		}
	}

	public class Debug
	{
		public static void Log (object message)
		{
			Console.WriteLine ("log " + message);
		}
	}

	public class QualitySettings
	{
		static int level;

		public static void SetQualityLevel (int index)
		{
			level = index;
			Console.WriteLine ("quality " + level);
		}
	}
}

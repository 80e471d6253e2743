// Plays the game through the runner as a player would type into it: each Game is a new runner process in a
// folder of its own, so it starts with its own PlayerPrefs.txt and with the scripts' static fields fresh.
using System;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using Xunit;

public class Game : IDisposable
{
	readonly string folder = Directory.CreateTempSubdirectory ("game").FullName;
	readonly Process runner;
	// What the last command printed: its events, then the screen.
	public string Screen;

	// prefs: PlayerPrefs to begin with, "key=value" lines.
	public Game (string prefs = "")
	{
		// Written before the runner starts, so the prefs are in place when it loads them.
		File.WriteAllText (Path.Combine (folder, "PlayerPrefs.txt"), prefs);
		ProcessStartInfo start = new ProcessStartInfo ("dotnet", Path.Combine (AppContext.BaseDirectory, "Host.dll"))
		{
			WorkingDirectory = folder,
			RedirectStandardInput = true,
			RedirectStandardOutput = true,
		};
		runner = Process.Start (start);
		// Takes the opening screen, so each Do then reads the reply to its own command and not the
		// one before it.
		Screen = Read ();
	}

	public string Do (string command)
	{
		runner.StandardInput.WriteLine (command);
		return Screen = Read ();
	}

	// Presses the button that the script drew with that texture, text or style on the last screen.
	public string Click (string script, string button)
	{
		Assert.True (Shows (script, button), script + " shows no button " + button + " in:\n" + Screen);
		return Do ("click " + Match (script, button).Groups[1].Value);
	}

	public bool Shows (string script, string button)
	{
		return Match (script, button).Success;
	}

	Match Match (string script, string button)
	{
		// Anchored to whole lines. The script name goes in unescaped and the button name escaped.
		// Group 1 is the number the click command takes.
		return Regex.Match (Screen, "^" + script + " button (\\d+): " + Regex.Escape (button) + "$", RegexOptions.Multiline);
	}

	// Drives a track: the start line, the nine gates, some seconds of racing, the finish line.
	public string Race (float seconds)
	{
		Do ("enter start");
		for (int gate = 1; gate <= 9; gate++)
			Do ("enter gate" + gate);
		// Invariant culture keeps a dot as the decimal point, so 12.5 is sent as "12.5" under any
		// locale.
		Do ("wait " + seconds.ToString (CultureInfo.InvariantCulture));
		return Do ("enter finish");
	}

	// The text that a GUIText holds on the last screen.
	public string Text (string name)
	{
		return Regex.Match (Screen, "^text " + name + ": (.*)$", RegexOptions.Multiline).Groups[1].Value;
	}

	public float Pref (string key)
	{
		// The "=" keeps key newTime from matching a newTime5 line. A missing key gives 0, as
		// PlayerPrefs.GetFloat does.
		string line = File.ReadAllLines (Path.Combine (folder, "PlayerPrefs.txt")).FirstOrDefault (l => l.StartsWith (key + "="));
		return line == null ? 0 : float.Parse (line.Substring (key.Length + 1), CultureInfo.InvariantCulture);
	}

	// A screen ends with a blank line; the runner's output ends when the game quits.
	string Read ()
	{
		string text = "";
		string line;
		// ReadLine gives null once the runner has quit, which also ends the screen.
		while ((line = runner.StandardOutput.ReadLine ()) != null && line != "")
			text += line + "\n";
		return text;
	}

	public void Dispose ()
	{
		runner.StandardInput.Close ();
		// Closing input lets the runner end. Wait for it before deleting the folder it works in.
		runner.WaitForExit ();
		Directory.Delete (folder, true);
	}
}

// Stand-in for Unity's immediate-mode GUI (UnityEngine.dll): it draws nothing, but records each control
// that OnGUI draws so that host/ can show the screen as text, and presses the button that the player chose.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	public struct Rect
	{
		public float x;
		public float y;
		public float width;
		public float height;

		public Rect (float x, float y, float width, float height)
		{
			this.x = x;
			this.y = y;
			this.width = width;
			this.height = height;
		}
	}

	// Nothing is rendered here, so a colour carries no value.
	public struct Color
	{
		public static Color white;
	}

	public enum FontStyle
	{
		Normal,
		Bold
	}

	public class GUIStyleState
	{
		public Color textColor;
	}

	public class GUIStyle
	{
		public string name = "";
		public int fontSize;
		public FontStyle fontStyle;
		public GUIStyleState normal = new GUIStyleState ();
	}

	public class Screen
	{
		public static int width = 800;
		public static int height = 600;
	}

	public class GUI
	{
		// What OnGUI drew since the runner last cleared it, one control a line; buttons are numbered from 1.
		public static List<string> drawn = new List<string> ();
		public static int buttons;
		// The number of the button that the player pressed, 0 for none.
		public static int pressed;

		public static bool Button (Rect position, Texture image)
		{
			return Button (image.name);
		}

		public static bool Button (Rect position, string text)
		{
			return Button (text);
		}

		public static bool Button (Rect position, string text, GUIStyle style)
		{
			return Button (text == "" ? style.name : text);
		}

		static bool Button (string what)
		{
			buttons++;
			drawn.Add ("button " + buttons + ": " + what);
			return buttons == pressed;
		}

		public static void Label (Rect position, string text)
		{
			drawn.Add ("label: " + text);
		}

		public static void Label (Rect position, string text, GUIStyle style)
		{
			drawn.Add ("label: " + text);
		}

		public static void Label (Rect position, Texture image)
		{
			drawn.Add ("label: " + image.name);
		}

		public static void Box (Rect position, Texture image)
		{
			drawn.Add ("box: " + image.name);
		}

		public static void Box (Rect position, string text)
		{
			drawn.Add ("box: " + text.Replace ('\n', ' '));
		}
	}
}

// Stand-in for Unity's engine (UnityEngine.dll): the objects of a scene, only the members that the scripts use.
// Unity can't run here; host/ plays the engine's part and builds the scenes out of these.
using System;

namespace UnityEngine
{
	public class Object
	{
		public string name;
		public bool destroyed;

		public static void Destroy (Object obj)
		{
			obj.destroyed = true;
			Console.WriteLine ("destroy " + obj.name);
		}
	}

	public class GameObject : Object
	{
		public bool active = true;
		public AudioSource audio;
	}

	public class Component : Object
	{
		public GameObject gameObject;

		public AudioSource audio
		{
			get { return gameObject.audio; }
		}
	}

	public class Behaviour : Component
	{
	}

	public class MonoBehaviour : Behaviour
	{
	}

	public class Collider : Component
	{
	}

	public class GUIText : Behaviour
	{
		public string text;
	}

	public class Texture : Object
	{
	}

	public class AudioClip : Object
	{
	}

	// No sound device here: a clip plays silently.
	public class AudioSource : Behaviour
	{
		public void PlayOneShot (AudioClip clip)
		{
		}
	}

	[AttributeUsage (AttributeTargets.Class, AllowMultiple = true)]
	public class RequireComponent : Attribute
	{
		public Type m_Type0;

		public RequireComponent (Type requiredComponent)
		{
			m_Type0 = requiredComponent;
		}
	}

	[AttributeUsage (AttributeTargets.Class)]
	public class ExecuteInEditMode : Attribute
	{
	}
}

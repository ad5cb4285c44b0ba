// Stand-in for Unity's Time, Input and Debug (UnityEngine): the host sets the frame's step and the keys.
using System;

namespace UnityEngine
{
	public static class Time
	{
		public static float timeScale = 1;
		internal static float step;
		public static float deltaTime { get { return step * timeScale; } }
	}

	public enum KeyCode
	{
		Escape = 27
	}

	public static class Input
	{
		internal static KeyCode? held, released;

		public static bool GetKey(KeyCode key)
		{
			return held == key;
		}

		public static bool GetKeyUp(KeyCode key)
		{
			return released == key;
		}
	}

	public static class Debug
	{
		public static void Log(object message)
		{
			Console.WriteLine(message);
		}
	}
}

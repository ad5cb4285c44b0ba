// Stand-in for Unity's immediate-mode GUI (UnityEngine): nothing is drawn; each OnGUI pass records what it
// would draw, and a button reports the click that the pass carries.
using System.Collections.Generic;
using N = System.Numerics;

namespace UnityEngine
{
	public class GUIStyle
	{
		public string name;
	}

	public static class GUI
	{
		public static Matrix4x4 matrix = Matrix4x4.identity;
		public static int depth;
		// What the last OnGUI pass drew.
		public static readonly List<(string kind, string style, string text, Rect rect)> drawn = new List<(string, string, string, Rect)>();

		public static void Box(Rect position, string text, GUIStyle style)
		{
			drawn.Add(("Box", style.name, text, position));
		}

		// True on the pass that carries a click whose screen point, mapped back through matrix, lies in position.
		public static bool Button(Rect position, string text, GUIStyle style)
		{
			drawn.Add(("Button", style.name, text, position));
			N.Matrix4x4.Invert(matrix.m, out N.Matrix4x4 inverse);
			return Player.click is Vector2 c && position.Contains(N.Vector2.Transform(new N.Vector2(c.x, c.y), inverse));
		}
	}

	public static class Screen
	{
		public static int width = 1280;
		public static int height = 800;
	}
}

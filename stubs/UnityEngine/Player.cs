// Stand-in for the Unity player (UnityEngine): the build list that the host registers, the loaded scene's
// objects, the frame loop, and the messages it sends by name to enabled behaviours on active objects.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public static class Player
	{
		public static readonly List<(string name, Action build)> buildList = new List<(string, Action)>();
		public static readonly List<GameObject> objects = new List<GameObject>();
		public static Vector2? click;
		public static bool quit;
		internal static int index, pending = -1, frame;
		internal static readonly List<GameObject> destroyed = new List<GameObject>();
		internal static readonly List<(IEnumerator routine, int frame)> coroutines = new List<(IEnumerator, int)>();
		static readonly HashSet<MonoBehaviour> started = new HashSet<MonoBehaviour>();

		// Starts the player as a new run does: time runs, and build index 0 is loaded.
		public static void Boot()
		{
			quit = false;
			Time.timeScale = 1;
			Load(0);
		}

		static void Load(int scene)
		{
			objects.Clear();
			destroyed.Clear();
			coroutines.Clear();
			started.Clear();
			index = scene;
			pending = -1;
			Console.WriteLine("Loaded scene " + scene + " (" + buildList[scene].name + ")");
			buildList[scene].build();
		}

		public static MonoBehaviour[] Behaviours()
		{
			return objects.Where(o => o.activeSelf).SelectMany(o => o.GetComponents<MonoBehaviour>()).Where(b => b.enabled).ToArray();
		}

		// One frame of step seconds: Start, Update, coroutines, LateUpdate, one OnGUI pass, destroys, then a pending load.
		public static void Frame(float step)
		{
			frame++;
			Time.step = step;
			foreach (MonoBehaviour b in Behaviours())
				if (started.Add(b) && Send(b, "Start") is IEnumerator routine)
					b.StartCoroutine(routine);
			foreach (MonoBehaviour b in Behaviours())
				Send(b, "Update");
			foreach (var c in coroutines.ToArray())
				if (c.frame < frame && !c.routine.MoveNext())
					coroutines.Remove(c);
			foreach (MonoBehaviour b in Behaviours())
				Send(b, "LateUpdate");
			GUI.drawn.Clear();
			foreach (MonoBehaviour b in Behaviours())
			{
				GUI.matrix = Matrix4x4.identity;
				Send(b, "OnGUI");
			}
			click = null;
			objects.RemoveAll(destroyed.Contains);
			destroyed.Clear();
			if (pending >= 0)
				Load(pending);
		}

		// Object a enters trigger b: each side's behaviours get the other's Collider.
		public static void Enter(GameObject a, GameObject b)
		{
			foreach (MonoBehaviour m in Behaviours())
				if (m.gameObject == a || m.gameObject == b)
					Send(m, "OnTriggerEnter", (m.gameObject == a ? b : a).GetComponent<Collider>());
		}

		// Calls the named method, public or private, if the behaviour has one; an exception in it is printed, as Unity logs it.
		public static object Send(Component target, string message, params object[] args)
		{
			MethodInfo method = target.GetType().GetMethod(message, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance);
			try
			{
				return method?.Invoke(target, method.GetParameters().Length == 0 ? null : args);
			}
			catch (TargetInvocationException e)
			{
				Console.WriteLine(e.InnerException.GetType().Name + ": " + e.InnerException.Message);
				return null;
			}
		}

		// The key is down for one frame and released on the next.
		public static void Key(KeyCode key, float step)
		{
			Input.held = key;
			Frame(step);
			Input.held = null;
			Input.released = key;
			Frame(step);
			Input.released = null;
		}
	}
}

// Stand-in for Unity (UnityEngine): objects and components, as far as the game's scripts and the start use them.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
	public class Object
	{
		public string name;

		// The object leaves the scene at the end of the frame.
		public static void Destroy(Object obj)
		{
			Player.destroyed.Add((GameObject)obj);
		}

		public static implicit operator bool(Object obj)
		{
			return obj != null;
		}
	}

	public class GameObject : Object
	{
		public string tag = "Untagged";
		public readonly Transform transform;
		public bool activeSelf { get; private set; } = true;
		readonly List<Component> components = new List<Component>();

		// A new object joins the loaded scene.
		public GameObject(string name)
		{
			this.name = name;
			transform = new Transform { gameObject = this };
			Player.objects.Add(this);
		}

		public void SetActive(bool value)
		{
			activeSelf = value;
		}

		// Awake runs at once.
		public T AddComponent<T>() where T : Component, new()
		{
			T component = new T { gameObject = this };
			components.Add(component);
			Player.Send(component, "Awake");
			return component;
		}

		public T GetComponent<T>() where T : Component
		{
			return GetComponents<T>().FirstOrDefault();
		}

		public T[] GetComponents<T>() where T : Component
		{
			return components.OfType<T>().ToArray();
		}
	}

	public class Component : Object
	{
		public GameObject gameObject { get; internal set; }
		public Transform transform { get { return gameObject.transform; } }
		public string tag { get { return gameObject.tag; } }
	}

	public class Behaviour : Component
	{
		public bool enabled = true;
	}

	public class MonoBehaviour : Behaviour
	{
		// Runs the routine up to its first yield now; each later step runs once a frame.
		public void StartCoroutine(IEnumerator routine)
		{
			if (routine.MoveNext())
				Player.coroutines.Add((routine, Player.frame));
		}
	}

	// No parents: local and world values are the same.
	public class Transform : Component
	{
		public Vector3 position;
		public Quaternion rotation = Quaternion.identity;
		public Vector3 eulerAngles { get { return rotation.eulerAngles; } }
		public Vector3 localEulerAngles { get { return rotation.eulerAngles; } }

		public void Rotate(Vector3 eulers)
		{
			rotation = rotation * Quaternion.Euler(eulers);
		}

		public void LookAt(Transform target)
		{
			rotation = Quaternion.LookRotation(target.position - position);
		}
	}

	public class Collider : Component
	{
	}

	public class CanvasGroup : Behaviour
	{
		public float alpha = 1;
		public bool interactable = true;
	}

	public class AddComponentMenuAttribute : Attribute
	{
		public AddComponentMenuAttribute(string menuName)
		{
		}
	}
}

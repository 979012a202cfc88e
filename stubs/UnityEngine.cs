// Stand-in for the Unity engine: keeps the scene's components and sends them messages; draws nothing and runs no physics.
using System;
using System.Collections.Generic;
using System.Numerics;
using System.Reflection;

namespace UnityEngine
{
	public class Object
	{
		public static List<Component> live = new List<Component> ();

		public static void Send (Component c, string message, params object[] args) =>
			c.GetType ().GetMethod (message, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke (c, args);

		public static void Frame (string button)
		{
			Input.button = button;
			Component[] now = live.ToArray ();
			foreach (Component c in now) {
				if (!c.started)
					Send (c, "Start");
				c.started = true;
			}
			foreach (Component c in now)
				Send (c, "Update");
		}

		public static T Instantiate<T> (T original, Vector3 position, Quaternion rotation) where T : Component
		{
			GameObject o = new GameObject (original.gameObject.name + "(Clone)");
			o.transform.position = position;
			o.transform.rotation = rotation;
			// Makes a new component with default field values, unlike Unity, which copies the
			// original's fields and its whole GameObject.
			return (T)o.Add ((T)Activator.CreateInstance (original.GetType ()));
		}

		/// <summary>
		/// Removes the components at once, where Unity destroys the object only after the current
		/// frame's updates.
		/// </summary>
		public static void Destroy (GameObject o) => live.RemoveAll (c => c.gameObject == o);

		public static void DontDestroyOnLoad (GameObject o) => o.kept = true;
	}

	public class GameObject : Object
	{
		public string name, tag;
		public bool kept;
		public Transform transform = new Transform ();

		public GameObject (string name)
		{
			this.name = name;
		}

		public T AddComponent<T> () where T : Component, new () => (T)Add (new T ());

		public Component Add (Component c)
		{
			c.gameObject = this;
			live.Add (c);
			Send (c, "Awake");
			return c;
		}
	}

	public class Transform
	{
		public Vector3 position;
		public Quaternion rotation = Quaternion.Identity;
		public Vector3 forward => Vector3.Transform (Vector3.UnitZ, rotation);
	}

	public class Component : Object
	{
		public GameObject gameObject;
		public bool started;
		public Transform transform => gameObject.transform;
	}

	public class MonoBehaviour : Component
	{
		public static void print (object message) => Console.WriteLine (message);
	}

	public class Collider : Component {}

	public enum ForceMode { VelocityChange }

	public class Rigidbody : Component
	{
		/// <summary>
		/// Nothing moves the transform by this velocity, unlike Unity's physics.
		/// </summary>
		public Vector3 velocity;

		public void AddForce (Vector3 force, ForceMode mode) => velocity += force;
	}

	public static class Input
	{
		public static string button;

		public static bool GetButtonDown (string name) => name == button;
	}

	public static class Debug
	{
		public static void Log (object message) => Console.WriteLine (message);
	}
}

namespace UnityEngine.SceneManagement
{
	public struct Scene {}

	public enum LoadSceneMode { Single }

	public static class SceneManager
	{
		public static event Action<Scene, LoadSceneMode> sceneLoaded;

		// Takes the method that builds the scene, as there are no scene files.
		public static void LoadScene (Action build)
		{
			Object.live.RemoveAll (c => !c.gameObject.kept);
			build ();
			sceneLoaded?.Invoke (new Scene (), LoadSceneMode.Single);
		}
	}
}

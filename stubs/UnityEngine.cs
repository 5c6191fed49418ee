// Stand-in for the Unity engine (UnityEngine), a host that is not rebuilt here: only the members
// that the scripts in src/ and the example call, with a plain level loader and frame loop in
// place of the engine's own, doing the least that lets the scripts run.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Reflection;

namespace UnityEngine
{
	[Serializable]
	public struct Vector3
	{
		public float x;
		public float y;
		public float z;

		public Vector3(float x, float y, float z)
		{
			this.x = x;
			this.y = y;
			this.z = z;
		}

		public static float Distance(Vector3 a, Vector3 b)
		{
			float dx = a.x - b.x;
			float dy = a.y - b.y;
			float dz = a.z - b.z;
			return (float)Math.Sqrt(dx * dx + dy * dy + dz * dz);
		}

		public override string ToString()
		{
			return string.Format(CultureInfo.InvariantCulture, "({0:F1}, {1:F1}, {2:F1})", x, y, z);
		}
	}

	public class Transform
	{
		public Vector3 position { get; set; }
	}

	public class Component
	{
		public Transform transform { get; internal set; }
	}

	public class Renderer : Component
	{
		public bool enabled { get; set; } = true;
	}

	public class MonoBehaviour : Component
	{
	}

	public class GameObject
	{
		internal readonly List<Component> components = new List<Component>();

		/// <summary>
		/// A new object belongs to the loaded level.
		/// </summary>
		public GameObject(string name)
		{
			this.name = name;
			Application.loadedObjects.Add(this);
		}

		public string name { get; set; }

		public Transform transform { get; } = new Transform();

		public Renderer renderer
		{
			get { return (Renderer)components.Find(component => component is Renderer); }
		}

		public T AddComponent<T>() where T : Component, new()
		{
			T component = new T();
			component.transform = transform;
			components.Add(component);
			return component;
		}

		/// <summary>
		/// The first object of the loaded level with that name, or null when there is none.
		/// </summary>
		public static GameObject Find(string name)
		{
			return Application.loadedObjects.Find(gameObject => gameObject.name == name);
		}
	}

	/// <summary>
	/// Levels by name and the engine's frame loop, which the host drives one frame at a time.
	/// </summary>
	public static class Application
	{
		private const float frameTime = 1f / 60f;
		private static readonly Dictionary<string, Action> levels = new Dictionary<string, Action>();
		internal static List<GameObject> loadedObjects = new List<GameObject>();
		private static string levelToLoad;

		/// <summary>
		/// Whether a level is marked to load at the next frame.
		/// </summary>
		public static bool isLoadingLevel
		{
			get { return levelToLoad != null; }
		}

		/// <summary>
		/// Names a level; build creates its objects each time it is loaded.
		/// </summary>
		public static void RegisterLevel(string name, Action build)
		{
			levels[name] = build;
		}

		/// <summary>
		/// Marks the level to load; the engine loads it at the next frame.
		/// </summary>
		public static void LoadLevel(string name)
		{
			levelToLoad = name;
		}

		/// <summary>
		/// One frame: where a level is marked, drops the loaded objects, builds that level and
		/// calls Start on its behaviours; then calls Update on every behaviour.
		/// </summary>
		public static void RunFrame()
		{
			if (isLoadingLevel)
			{
				Action build = levels[levelToLoad];
				levelToLoad = null;
				loadedObjects = new List<GameObject>();
				build();
				SendMessage("Start");
			}
			SendMessage("Update");
			Time.time += frameTime;
		}

		private static void SendMessage(string methodName)
		{
			foreach (GameObject gameObject in loadedObjects.ToArray())
			{
				foreach (Component component in gameObject.components.ToArray())
				{
					if (component is MonoBehaviour)
					{
						MethodInfo method = component.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, Type.EmptyTypes, null);
						method?.Invoke(component, null);
					}
				}
			}
		}
	}

	public static class Time
	{
		/// <summary>
		/// Seconds from the first frame to the start of this one.
		/// </summary>
		public static float time { get; internal set; }
	}

	public static class Debug
	{
		public static void Log(object message)
		{
			Console.WriteLine(message);
		}

		public static void LogError(object message)
		{
			Console.Error.WriteLine(message);
		}
	}

	public static class Input
	{
		/// <summary>
		/// There is no input device here, so every axis is at rest.
		/// </summary>
		public static float GetAxis(string axisName)
		{
			return 0f;
		}
	}
}

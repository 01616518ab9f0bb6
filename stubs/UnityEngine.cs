// Stand-in for the game engine: only the members the scripts call. The objects of the loaded level
// and the frame loop that drives them are in Engine.cs.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
	public class Object
	{
		public string name;

		/// <summary>Removes the object or component at the end of the frame.</summary>
		public static void Destroy(Object obj)
		{
			Engine.Destroy(obj);
		}
	}

	public class GameObject : Object
	{
		internal readonly List<Component> components = new List<Component>();

		public Transform transform { get; } = new Transform();

		public GameObject(string name)
		{
			this.name = name;
			Engine.Objects.Add(this);
		}

		public static GameObject Find(string name)
		{
			return Engine.Objects.Find(o => o.name == name);
		}

		public T GetComponent<T>() where T : Component
		{
			return components.OfType<T>().FirstOrDefault();
		}

		public T AddComponent<T>() where T : Component
		{
			return (T)AddComponent(typeof(T));
		}

		internal Component AddComponent(Type type)
		{
			Component component = (Component)Activator.CreateInstance(type);
			component.gameObject = this;
			components.Add(component);
			return component;
		}

		public void SendMessage(string methodName)
		{
			SendMessage(methodName, null);
		}

		/// <summary>
		/// Calls the method of that name, public or private, on every MonoBehaviour of this object;
		/// an empty name, or no such method, does nothing.
		/// </summary>
		public void SendMessage(string methodName, object value)
		{
			if (string.IsNullOrEmpty(methodName))
			{
				return;
			}
			foreach (MonoBehaviour behaviour in components.OfType<MonoBehaviour>().ToList())
			{
				Engine.Call(behaviour, methodName, value);
			}
		}
	}

	public class Component : Object
	{
		public GameObject gameObject { get; internal set; }

		public Transform transform
		{
			get { return gameObject.transform; }
		}
	}

	public class Behaviour : Component
	{
		public bool enabled { get; set; } = true;
	}

	public class MonoBehaviour : Behaviour
	{
		internal bool started;

		public void Invoke(string methodName, float time)
		{
			Engine.Invoke(this, methodName, time);
		}
	}

	/// <summary>
	/// position is the world position; a child keeps its place relative to its parent, so it moves
	/// with it.
	/// </summary>
	public class Transform
	{
		private Transform parentTransform;
		private Vector3 localPosition;

		public Vector3 position
		{
			get { return parentTransform == null ? localPosition : parentTransform.position + localPosition; }
			set { localPosition = parentTransform == null ? value : value - parentTransform.position; }
		}

		public Transform parent
		{
			get { return parentTransform; }
			set
			{
				Vector3 world = position;
				parentTransform = value;
				position = world;
			}
		}

		public Vector3 eulerAngles { get; set; }

		public Vector3 localScale { get; set; } = new Vector3(1f, 1f, 1f);
	}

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

		public static Vector3 operator +(Vector3 a, Vector3 b)
		{
			return new Vector3(a.x + b.x, a.y + b.y, a.z + b.z);
		}

		public static Vector3 operator -(Vector3 a, Vector3 b)
		{
			return new Vector3(a.x - b.x, a.y - b.y, a.z - b.z);
		}

		public static Vector3 operator *(Vector3 a, float d)
		{
			return new Vector3(a.x * d, a.y * d, a.z * d);
		}

		public static float Distance(Vector3 a, Vector3 b)
		{
			Vector3 d = a - b;
			return (float)Math.Sqrt(d.x * d.x + d.y * d.y + d.z * d.z);
		}
	}

	public struct Color
	{
		public float r;
		public float g;
		public float b;
		public float a;

		public Color(float r, float g, float b, float a)
		{
			this.r = r;
			this.g = g;
			this.b = b;
			this.a = a;
		}
	}

	public static class Debug
	{
		public static void Log(object message)
		{
			Console.WriteLine(message);
		}
	}

	public static class Application
	{
		/// <summary>Loads the level at the end of this frame, as the engine does.</summary>
		public static void LoadLevel(int index)
		{
			Engine.PendingLevel = index;
		}
	}

	public enum ScreenOrientation
	{
		LandscapeLeft = 3,
		Landscape = LandscapeLeft
	}

	public static class Screen
	{
		public static ScreenOrientation orientation { get; set; }
	}

	public class ParticleSystem : Component
	{
		public void Play()
		{
			Console.WriteLine("particles " + gameObject.name);
		}

		public void Stop()
		{
		}
	}

	public class AudioSource : Component
	{
		public void Play()
		{
			Console.WriteLine("sound " + gameObject.name);
		}

		public void Stop()
		{
		}
	}

	public class BoxCollider : Behaviour
	{
	}

	public class Animator : Behaviour
	{
	}

	public static class Input
	{
		public static Vector3 mousePosition { get; internal set; }
	}

	/// <summary>The host's pointer is in world units, so the point maps to itself.</summary>
	public class Camera
	{
		public static Camera main { get; } = new Camera();

		public Vector3 ScreenToWorldPoint(Vector3 position)
		{
			return position;
		}
	}

	public static class Time
	{
		public static float deltaTime
		{
			get { return Engine.FrameTime; }
		}
	}
}

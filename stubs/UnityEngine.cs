// Stand-in for the Unity engine: only the members that the scripts use.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
	public class AddComponentMenu : Attribute { public AddComponentMenu(string menuName) {} }
	public class RequireComponent : Attribute { public RequireComponent(Type requiredComponent) {} }
	public class SerializeField : Attribute {}

	public struct Vector2
	{
		public float x, y;
		public static Vector2 zero;

		public Vector2(float x, float y) { this.x = x; this.y = y; }
		public static Vector2 operator +(Vector2 a, Vector2 b) { return new Vector2(a.x + b.x, a.y + b.y); }
		public static Vector2 operator *(Vector2 a, float d) { return new Vector2(a.x * d, a.y * d); }
	}

	public class Time { public static float deltaTime; }

	public class Debug
	{
		public static void Log(object message) { Console.WriteLine(message); }
	}

	public class PlayerPrefs
	{
		static Dictionary<string, object> values = new Dictionary<string, object>();

		public static int GetInt(string key, int defaultValue) { return values.ContainsKey(key) ? (int)values[key] : defaultValue; }
		public static void SetInt(string key, int value) { values[key] = value; }
		public static float GetFloat(string key, float defaultValue) { return values.ContainsKey(key) ? (float)values[key] : defaultValue; }
		public static void SetFloat(string key, float value) { values[key] = value; }
	}

	public class Material
	{
		public int renderQueue;
		public Dictionary<string, Vector2> textureOffsets = new Dictionary<string, Vector2>();

		public void SetTextureOffset(string name, Vector2 offset) { textureOffsets[name] = offset; }
	}

	public class Renderer
	{
		public bool enabled = true;
		public Material[] materials;
	}

	public class MonoBehaviour
	{
		public GameObject gameObject;

		public Renderer renderer { get { return gameObject.renderer; } }
		public T GetComponent<T>() where T : MonoBehaviour { return gameObject.GetComponent<T>(); }
	}

	public class GameObject
	{
		/// <summary>
		/// Each object has one here; Unity gives null without a Renderer.
		/// </summary>
		public Renderer renderer = new Renderer();
		List<MonoBehaviour> components = new List<MonoBehaviour>();

		/// <summary>
		/// Unity runs Awake and OnEnable on adding a component to an active object; this stub runs
		/// neither.
		/// </summary>
		public T AddComponent<T>() where T : MonoBehaviour, new()
		{
			T component = new T();
			component.gameObject = this;
			components.Add(component);
			return component;
		}

		public T GetComponent<T>() where T : MonoBehaviour
		{
			foreach(MonoBehaviour component in components)
				if(component is T)
					return (T)component;
			return null;
		}

		/// <summary>
		/// A message no component handles is skipped, where Unity logs an error.
		/// </summary>
		public void SendMessage(string methodName)
		{
			foreach(MonoBehaviour component in components)
			{
				MethodInfo method = component.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
				if(method != null)
					method.Invoke(component, null);
			}
		}
	}
}

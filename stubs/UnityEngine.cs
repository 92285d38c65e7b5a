// Stand-in for the Unity engine: only the members that the scripts and the example call.
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
	public class Component
	{
		public GameObject gameObject;
	}

	public class MonoBehaviour : Component {}

	public class Collider : Component {}

	public class GameObject
	{
		public string tag = "Untagged";
		public bool activeSelf { get; private set; } = true;
		List<Component> components = new List<Component>();

		public GameObject gameObject => this;

		public void SetActive(bool value) => activeSelf = value;

		public T GetComponent<T>() where T : Component => (T)components.Find(component => component is T);

		public T AddComponent<T>() where T : Component, new()
		{
			T component = new T();
			component.gameObject = this;
			components.Add(component);
			return component;
		}

		public void SendMessage(string methodName, object value)
		{
			foreach (Component component in components)
			{
				MethodInfo method = component.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
				// A component lacking the method is skipped silently here, whereas Unity by
				// default logs an error when no component receives the message.
				if (method != null)
					method.Invoke(component, method.GetParameters().Length == 0 ? null : new object[] { value });
			}
		}
	}

	public static class PlayerPrefs
	{
		static Dictionary<string, int> ints = new Dictionary<string, int>();
		static Dictionary<string, string> strings = new Dictionary<string, string>();

		public static int GetInt(string key) => ints.GetValueOrDefault(key);

		public static void SetInt(string key, int value) => ints[key] = value;

		public static string GetString(string key) => strings.GetValueOrDefault(key, "");

		public static void SetString(string key, string value) => strings[key] = value;

		public static void DeleteAll()
		{
			ints.Clear();
			strings.Clear();
		}
	}

	public static class Time
	{
		public static float timeScale = 1;
	}
}

namespace UnityEngine.UI {}

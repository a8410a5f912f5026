// Stand-in for the Unity engine, the host of the game's scripts; not rebuilt. Only the members that
// src/, example/ and tests/ call.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine {

	public class Object {
		public string name;
		public bool destroyed;

		public static void Destroy(Object obj){
			// Marks the object at once; Unity instead delays the destruction until the end of the
			// current frame.
			obj.destroyed = true;
		}

		public static void DontDestroyOnLoad(Object obj){
		}
	}

	public class GameObject : Object {
		public Transform transform;
		private List<Component> components = new List<Component>();

		public GameObject(string name){
			this.name = name;
			transform = AddComponent<Transform>();
		}

		public T AddComponent<T>() where T : Component, new(){
			T component = new T();
			component.gameObject = this;
			components.Add(component);
			return component;
		}

		public T GetComponent<T>() where T : Component {
			return components.OfType<T>().FirstOrDefault();
		}

		/// <summary>
		/// Calls the method of that name, private ones too, on each component, as the engine delivers
		/// its messages and button presses. A destroyed object gets nothing.
		/// </summary>
		public void SendMessage(string methodName, object value = null){
			foreach(Component component in components.ToArray()){
				if(destroyed) return;
				// A component without the method is skipped silently; with Unity's default
				// options, a message that reaches no receiver logs an error.
				MethodInfo method = component.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
				if(method != null){
					method.Invoke(component, method.GetParameters().Length == 0 ? null : new object[]{ value });
				}
			}
		}
	}

	public class Component : Object {
		public GameObject gameObject;
		public Transform transform { get { return gameObject.transform; } }

		public T GetComponent<T>() where T : Component {
			return gameObject.GetComponent<T>();
		}
	}

	public class Transform : Component {
		private List<Transform> children = new List<Transform>();
		public int childCount { get { return children.Count; } }

		public Transform GetChild(int index){
			return children[index];
		}

		public void SetParent(Transform parent){
			parent.children.Add(this);
		}
	}

	public class MonoBehaviour : Component {
		public static void print(object message){
			Console.WriteLine(message);
		}
	}

	public class Sprite : Object {}
	public class Texture2D : Object {}
	public struct Color {}

	public enum RuntimePlatform { Android, IPhonePlayer }

	public static class Application {
		public static RuntimePlatform platform;

		public static void OpenURL(string url){
			Console.WriteLine("OpenURL " + url);
		}
	}

	public static class PlayerPrefs {
		private static Dictionary<string, int> ints = new Dictionary<string, int>();

		public static void SetInt(string key, int value){
			ints[key] = value;
		}

		public static int GetInt(string key){
			return ints.TryGetValue(key, out int value) ? value : 0;
		}
	}

	// Prints each control drawn; nothing is clicked.
	public static class GUILayout {
		public static bool Button(string text){
			Console.WriteLine("Button " + text);
			// Always false; Unity returns true on the frame the button is clicked.
			return false;
		}

		public static void Label(string text){
			Console.WriteLine("Label " + text);
		}
	}
}

namespace UnityEngine.UI {
	public class Text : MonoBehaviour {}

	public class Button : MonoBehaviour {
		public bool interactable = true;
	}

	public class Image : MonoBehaviour {
		public Sprite sprite;
	}
}

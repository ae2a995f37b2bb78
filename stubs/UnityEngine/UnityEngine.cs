// Stands in for the Unity engine, which is not rebuilt here: only the members that the game's
// scripts, the example and the tests call. There is no renderer, no sound and no art: an asset
// bundle gives a blank asset of the asked type and name, and the clock moves only when the caller
// moves it (Time.Advance, the engine's frames).
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
	public class Object
	{
		public string name;

		public static T Instantiate<T> (T original) where T : Object
		{
			T copy = (T)original.MemberwiseClone ();
			copy.name = original.name + "(Clone)";
			return copy;
		}

		internal static void Call (object target, string methodName)
		{
			MethodInfo method = target.GetType ().GetMethod (methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
			if (method != null) {
				method.Invoke (target, BindingFlags.DoNotWrapExceptions, null, null, null);
			}
		}
	}

	public class GameObject : Object
	{
		List<Component> components = new List<Component> ();
		bool active = true;

		public GameObject () {
		}

		public GameObject (string name) {
			this.name = name;
		}

		public bool activeSelf {
			get { return active; }
		}

		public void SetActive (bool value) {
			active = value;
		}

		public T AddComponent<T> () where T : Component, new () {
			T component = new T ();
			component.gameObject = this;
			components.Add (component);
			return component;
		}

		public T GetComponent<T> () where T : Component {
			foreach (Component component in components) {
				if (component is T) {
					return (T)component;
				}
			}
			return null;
		}

		/// <summary>
		/// Calls the named method on each component that has one, as the engine calls Awake and Start.
		/// </summary>
		public void SendMessage (string methodName) {
			foreach (Component component in components.ToArray ()) {
				Call (component, methodName);
			}
		}
	}

	public class Component : Object
	{
		public GameObject gameObject { get; internal set; }

		public T GetComponent<T> () where T : Component {
			return gameObject.GetComponent<T> ();
		}
	}

	public class MonoBehaviour : Component
	{
		public void Invoke (string methodName, float time) {
			Time.Later (time, () => Call (this, methodName));
		}
	}

	public class ScriptableObject : Object
	{
		public static T CreateInstance<T> () where T : ScriptableObject, new () {
			return new T ();
		}
	}

	public class Camera : Component
	{
		public float orthographicSize;
	}

	public class AudioClip : Object
	{
	}

	public class AudioSource : Component
	{
		public AudioClip clip;
		public bool loop;

		public bool isPlaying { get; private set; }

		public void Play () {
			isPlaying = true;
		}
	}

	public class AssetBundle : Object
	{
		public static AssetBundle LoadFromFile (string path) {
			return new AssetBundle { name = path };
		}

		public T LoadAsset<T> (string name) where T : Object, new () {
			return new T { name = name };
		}
	}

	public static class Application
	{
		public static string streamingAssetsPath {
			get { return "StreamingAssets"; }
		}
	}

	public static class Screen
	{
		public static int width { get; private set; }
		public static int height { get; private set; }

		public static void SetResolution (int width, int height, bool fullscreen) {
			Screen.width = width;
			Screen.height = height;
		}
	}

	public static class Time
	{
		static List<KeyValuePair<float, Action>> later = new List<KeyValuePair<float, Action>> ();

		public static float time { get; private set; }

		internal static void Later (float delay, Action action) {
			later.Add (new KeyValuePair<float, Action> (time + delay, action));
		}

		internal static void Clear () {
			later.Clear ();
		}

		/// <summary>
		/// The stand-in's own: moves the clock on, as the engine's frames would, and runs the calls
		/// that are due by then, in time order.
		/// </summary>
		public static void Advance (float seconds) {
			time += seconds;
			List<KeyValuePair<float, Action>> due = later.FindAll (p => p.Key <= time);
			later.RemoveAll (p => p.Key <= time);
			due.Sort ((a, b) => a.Key.CompareTo (b.Key));
			foreach (KeyValuePair<float, Action> p in due) {
				p.Value ();
			}
		}
	}

	public static class Random
	{
		static System.Random random = new System.Random ();

		/// <summary>
		/// As the engine's: min is inclusive, max exclusive.
		/// </summary>
		public static int Range (int min, int max) {
			return random.Next (min, max);
		}
	}

	public static class Debug
	{
		public static void Log (object message) {
			Console.WriteLine (message);
		}

		public static void LogError (object message) {
			Console.Error.WriteLine (message);
		}
	}
}

namespace UnityEngine.UI
{
	public class Text : MonoBehaviour
	{
	}
}

namespace UnityEngine.SceneManagement
{
	public struct Scene
	{
		public string name { get; internal set; }
	}

	public static class SceneManager
	{
		static Scene active;

		public static Scene GetActiveScene () {
			return active;
		}

		/// <summary>
		/// Loading a scene ends the objects of the one before, and with them the calls they had
		/// scheduled.
		/// </summary>
		public static void LoadScene (string sceneName) {
			active.name = sceneName;
			Time.Clear ();
		}
	}
}

namespace UnityEngine.Analytics
{
	public static class Analytics
	{
		/// <summary>
		/// No analytics service here: the event goes to the log.
		/// </summary>
		public static void CustomEvent (string customEventName) {
			Debug.Log ("Analytics event: " + customEventName);
		}
	}
}

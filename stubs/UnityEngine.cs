// Stand-in for the Unity engine: the members this app calls, and the frame that the start drives.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine {
	public class Object { public string name; }
	public class GameObject : Object { public bool activeSelf = true; public void SetActive(bool value) => activeSelf = value; }
	public class Component : Object { public GameObject gameObject = new GameObject(); }
	public class RectTransform : Component { public Vector2 localPosition; }
	public class MonoBehaviour : Component {
		public bool enabled = true;
		List<(string name, IEnumerator routine)> coroutines = new List<(string, IEnumerator)>();
		public static void print(object message) => Debug.Log(message);
		/// <summary>
		/// Only non-public instance methods are found, and a missing one is skipped without a word;
		/// Unity's SendMessage also reaches public methods and by default reports a missing
		/// receiver.
		/// </summary>
		object Call(string methodName) => GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.NonPublic)?.Invoke(this, null);
		public void SendMessage(string methodName) => Call(methodName);
		public void StartCoroutine(string methodName) {
			IEnumerator routine = (IEnumerator)Call(methodName);
			if (routine.MoveNext()) coroutines.Add((methodName, routine));
		}
		public void StopCoroutine(string methodName) => coroutines.RemoveAll(c => c.name == methodName);
		// Update, then each coroutine resumes once; a key is down for one frame.
		public void Frame(float deltaTime) {
			Time.deltaTime = deltaTime;
			SendMessage("Update");
			foreach (var c in coroutines.ToArray())
				if (!c.routine.MoveNext()) coroutines.Remove(c);
			Input.keysDown.Clear();
		}
	}
	public struct Vector2 { public float x, y; public Vector2(float x, float y) => (this.x, this.y) = (x, y); }
	public struct Color { public float a; public Color(float r, float g, float b, float a) => this.a = a; }
	public class Sprite : Object { }
	public class Texture : Object { public int width, height; }
	public class Material : Object { public Texture mainTexture; }
	public struct WebCamDevice { public string name; }
	public class WebCamTexture : Texture {
		public static WebCamDevice[] devices = new WebCamDevice[0];
		public string deviceName, state = "stopped";
		public WebCamTexture() : this("default camera") { }
		public WebCamTexture(string deviceName) => this.deviceName = deviceName;
		public void Play() => state = "playing";
		public void Pause() => state = "paused";
		public void Stop() => state = "stopped";
	}
	public static class Debug { public static void Log(object message) => Console.Error.WriteLine(message); }
	public enum KeyCode { Escape }
	public static class Input {
		public static HashSet<KeyCode> keysDown = new HashSet<KeyCode>();
		public static bool GetKeyDown(KeyCode key) => keysDown.Contains(key);
	}
	public static class Application { public static bool hasQuit; public static void Quit() => hasQuit = true; }
	/// <summary>
	/// Fixed at 1280, where Unity gives the height of the actual screen.
	/// </summary>
	public static class Screen { public static int height = 1280; }
	public static class Time { public static float deltaTime; }
	public static class Mathf {
		public static float PingPong(float t, float length) => length - Math.Abs(t - MathF.Floor(t / (2 * length)) * 2 * length - length);
	}
	/// <summary>
	/// The seconds are ignored, so a coroutine yielding this resumes on the next frame; in Unity it
	/// waits that long.
	/// </summary>
	public class WaitForSeconds { public WaitForSeconds(float seconds) { } }
}

namespace UnityEngine.UI {
	public class RawImage : Component { public Texture texture; public Material material = new Material(); }
	public class Image : Component { public Sprite sprite; public Color color; }
	public class Text : Component { public string text; }
}

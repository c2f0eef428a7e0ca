// Plain stand-in for the Unity engine, with the player's frame loop.
using System.Collections;
using System.Reflection;
namespace UnityEngine;

public class MonoBehaviour {
	public GameObject gameObject;
	internal bool started;
	public T GetComponent<T> () => gameObject.GetComponent<T>();
	public void StartCoroutine (IEnumerator c) { if (c.MoveNext()) Engine.coroutines.Add(c); }
	public static void Destroy (GameObject o, float t) => o.dies = Math.Min(o.dies, Time.time + t);
}
public class GameObject {
	public string name, tag;
	public bool activeSelf = true;
	public float dies = float.MaxValue;
	public List<MonoBehaviour> parts = [];
	public Transform transform = new();
	public GameObject (string name = null) { this.name = name; Engine.all.Add(this); }
	public void SetActive (bool a) => activeSelf = a;
	public T AddComponent<T> () where T : MonoBehaviour, new() { var c = new T { gameObject = this }; parts.Add(c); return c; }
	public T GetComponent<T> () => parts.OfType<T>().FirstOrDefault();
	/// <summary>
	/// Searches inactive objects too and returns null for an undefined tag; Unity returns only
	/// active objects and throws for a tag that is not defined.
	/// </summary>
	public static GameObject FindWithTag (string t) => Engine.all.Find(o => o.tag == t);
}
public class Transform { public Vector3 position, lookAt; public void LookAt (Vector3 p) => lookAt = p; }
public class Collider : MonoBehaviour { }
public class Rigidbody : MonoBehaviour { public bool useGravity = true, isKinematic; }
public class Animator : MonoBehaviour {
	public List<int> triggers = [];
	public static int StringToHash (string s) => s.GetHashCode();
	public void SetTrigger (int h) => triggers.Add(h);
}
public class Camera : MonoBehaviour { public Color backgroundColor; }
public class Light : MonoBehaviour { public float intensity; }
public class AudioSource : MonoBehaviour { public bool isPlaying; public void Play () => isPlaying = true; public void Stop () => isPlaying = false; }
public record struct Color (float r, float g, float b);
public class RenderSettings { public static Color fogColor; public static bool fog; public static float fogDensity; }
/// <summary>
/// Only records the name; Unity actually loads the scene.
/// </summary>
public class Application { public static string loadedLevelName; public static void LoadLevel (string n) => loadedLevelName = n; }
public class Debug { public static void Log (object m) => Console.WriteLine(m); }
public class Input { public static string key; public static bool GetKeyDown (string k) => key == k; }
public class Time { public static float time; }
public class WaitForSeconds (float s) { public float end = Time.time + s; }
public class Engine {
	public static List<GameObject> all = [];
	public static List<IEnumerator> coroutines = [];
	public static void Call (object o, string m, params object[] a) => o.GetType().GetMethod(m, BindingFlags.Instance | BindingFlags.NonPublic)?.Invoke(o, a);
	public static void Run (float seconds) {
		// Advances time in fixed 0.1 s steps, unlike Unity's frame-by-frame time.
		for (float end = Time.time + seconds; Time.time < end; Time.time += 0.1f) {
			foreach (var o in all.ToList()) if (o.activeSelf) foreach (var c in o.parts.ToList()) {
				if (!c.started) { c.started = true; Call(c, "Start"); }
				Call(c, "Update");
			}
			coroutines.RemoveAll(c => ((WaitForSeconds)c.Current).end <= Time.time && !c.MoveNext());
			all.RemoveAll(o => o.dies <= Time.time);
			Input.key = null;
		}
	}
}

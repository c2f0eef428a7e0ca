// Small working replacement for the iTween plug-in, from its callers.
using System.Collections;
using UnityEngine;

public class iTween : MonoBehaviour {
	public enum EaseType { easeInOutSine }
	Hashtable h;
	float start;
	public static Hashtable Hash (params object[] a) { var h = new Hashtable(); for (int i = 0; i < a.Length; i += 2) h[a[i]] = a[i + 1]; return h; }
	public static void MoveTo (GameObject target, Hashtable h) { var t = target.AddComponent<iTween>(); t.h = h; t.start = Time.time; }
	void Update () {
		var p = (Vector3[])h["path"];
		float s = Math.Min((Time.time - start) / (int)h["time"], 1), e = (1 - MathF.Cos(MathF.PI * s)) / 2 * (p.Length - 1);
		int i = Math.Min((int)e, p.Length - 2);
		// Moves along straight segments; iTween follows a smooth curve through the path points.
		gameObject.transform.position = Vector3.Lerp(p[i], p[i + 1], e - i);
		if (h["orienttopath"] is true) gameObject.transform.LookAt(p[i + 1]);
	}
}
public class iTweenPath {
	public static Dictionary<string, Vector3[]> paths = [];
	public static Vector3[] GetPath (string name) => paths[name];
}

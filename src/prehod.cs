/*
 * Changes the scene as this object enters trigger colliders, matched by name: each trigger changes
 * some of the fog and left-camera background colour, the light, which objects are active, or the
 * ambient audio. The last trigger loads the starting scene after a delay. Start caches the light's
 * Animator, the camera and the GameController component found by tag, and logs a message if that
 * component is missing.
 */
using UnityEngine;
using System.Collections;

public class prehod : MonoBehaviour {
	public GameObject Svetloba;

	private Animator anim;
	/// <summary>
	/// Hashing the trigger name once means SetTrigger does not look up the string each time.
	/// </summary>
	private int zasvetiHash = Animator.StringToHash("zasveti");
	public Color novaMegla, konecMegla;
	public GameObject levaCObjekt, tunel1, tunel2;
	private Camera levaC;
	public AudioSource srake, gozd, jasa;
	private GameController InstancaSkripte;

	public GameObject up;

	// Use this for initialization
	void Start () {
		anim = Svetloba.GetComponent<Animator> ();
		levaC = levaCObjekt.GetComponent<Camera> ();

		GameObject objectHolder = GameObject.FindWithTag("GameController");
		if(objectHolder != null) {
			InstancaSkripte = objectHolder.GetComponent<GameController>();
		}
		
		if (InstancaSkripte == null) {
			Debug.Log ("Cannot find 'GameController' script");
		}
	}

	void OnTriggerEnter(Collider target) {
		if (target.gameObject.name == "PrehodTrigger") {
			anim.SetTrigger(zasvetiHash);
			levaC.backgroundColor = novaMegla;
			RenderSettings.fogColor = novaMegla;
			RenderSettings.fog = true;
			RenderSettings.fogDensity = 0.008f;

			up.SetActive (false);

			srake.Stop ();
			gozd.Stop ();
			jasa.Play ();
		} else if (target.gameObject.name == "PrehodDva") {
			levaC.backgroundColor = konecMegla;
			RenderSettings.fogColor = konecMegla;

			Svetloba.GetComponent<Light>().intensity = 10.0f;

			tunel1.SetActive (true);
			tunel2.SetActive (true);

		} else if (target.gameObject.name == "PrehodTri") {
			up.SetActive(true);
		} else if (target.gameObject.name == "PrehodZadnji") {
			StartCoroutine (Cakaj ());
		}
	}
	public IEnumerator Cakaj() {
		// Waits 15 seconds after the last trigger before the starting scene is loaded.
		yield return new WaitForSeconds (15);
		Application.LoadLevel ("ZacetnaScena");
		Debug.Log ("po 10 sekundah");
	}		
}

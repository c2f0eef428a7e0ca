/*
 * Moves the cardboard object along the iTween path "pot_dark" when the scene starts; Stop attaches
 * a kinematic, gravity-free Rigidbody to it.
 */
using UnityEngine;
using System.Collections;


public class GameController : MonoBehaviour {

	public GameObject cardboard;
	public int hitrost = 130;
	// Use this for initialization
	void Start () {
		// The tween is named "glavna" and lasts hitrost seconds.
		iTween.MoveTo(cardboard, iTween.Hash("path", iTweenPath.GetPath("pot_dark"), "time", hitrost, "easetype", iTween.EaseType.easeInOutSine, "name", "glavna"));
	}

	IEnumerator Timer (int seconds) {
		yield return new WaitForSeconds (seconds);
	}

	public void Stop() {
		Rigidbody rb = cardboard.AddComponent<Rigidbody>();
		rb.useGravity = false;
		rb.isKinematic = true;
	}
}

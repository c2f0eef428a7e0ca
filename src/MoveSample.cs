/*
 * Moves this object along the iTween path "pot_dark" over 700 seconds once the scene starts.
 */
using UnityEngine;

public class MoveSample : MonoBehaviour {
	
	// Use this for initialization
	void Start () {
		iTween.MoveTo(gameObject, iTween.Hash("path", iTweenPath.GetPath("pot_dark"), "time", 700, "easetype", iTween.EaseType.easeInOutSine));
	}
	
}

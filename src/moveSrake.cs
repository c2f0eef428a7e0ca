using UnityEngine;

public class moveSrake : MonoBehaviour {

	void Start() {
		// Follows the srake path for 50 seconds, turning to face along it.
		iTween.MoveTo(gameObject, iTween.Hash("path", iTweenPath.GetPath("srake"), "time", 50, "easetype", iTween.EaseType.easeInOutSine, "orienttopath", true));
	}
	
	// Update is called once per frame
	void Update () {
		
	}
}

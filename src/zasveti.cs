using UnityEngine;

public class zasveti : MonoBehaviour {

	private Animator anim;
	private int zasvetiHash = Animator.StringToHash("zasveti");

	// Use this for initialization
	void Start () {
		anim = GetComponent<Animator>();
	}
	
	// Update is called once per frame
	void Update () {
		// Space fires the same zasveti trigger that the first checkpoint uses.
		if (Input.GetKeyDown ("space")) {
			anim.SetTrigger (zasvetiHash);
			Debug.Log ("posvetli");
		}
	}
}

/*
 * Destroys this object 13 seconds after its first frame update.
 */
using UnityEngine;

public class destroySign : MonoBehaviour {
	void Update () {
		Destroy(gameObject, 13);
	}
}

/*
 * Loads the EndScreen scene when an object tagged Player enters this trigger.
 */
using UnityEngine;

public class Finish : MonoBehaviour {
	void OnTriggerEnter(Collider other) {
		// Any collider without the Player tag is ignored.
		if (other.gameObject.CompareTag("Player")) {
			Application.LoadLevel("EndScreen");
		}
	}
}

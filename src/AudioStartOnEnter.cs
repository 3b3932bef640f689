/*
 * Starts this object's attached audio when any collider enters its trigger.
 */
using UnityEngine;

public class AudioStartOnEnter: MonoBehaviour {
void OnTriggerEnter(Collider other) {
		// Playing audio is left alone rather than restarted.
		if (!audio.isPlaying)
 		{
			audio.Play();
		}
	}
}

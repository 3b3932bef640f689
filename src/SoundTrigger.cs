/*
 * Plays the assigned clip on the first trigger entry only.
 */
using UnityEngine;

public class SoundTrigger : MonoBehaviour {
	
	public AudioClip Sound;
	/// <summary>
	/// Once set, it stays true, so later entries play nothing.
	/// </summary>
	private bool hasPlayed = false;
	
	void OnTriggerEnter() {
		
			if (!hasPlayed) {
				audio.PlayOneShot(Sound);
				hasPlayed = true;
			}
	}
}

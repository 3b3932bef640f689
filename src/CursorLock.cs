/*
 * Hides the mouse cursor once, when this object starts.
 */
using UnityEngine;

public class CursorLock : MonoBehaviour {
	
	void Start() {
		Screen.showCursor = false;
	}
}

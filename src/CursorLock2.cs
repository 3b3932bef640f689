/*
 * Shows the mouse cursor once, when this object starts.
 */
using UnityEngine;

public class CursorLock2 : MonoBehaviour {
	
	void Start () {
		Screen.showCursor = true;
	}

}

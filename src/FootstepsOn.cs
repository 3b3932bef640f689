/*
 * Behaviour whose Start and Update callbacks are empty.
 */
using UnityEngine;

public class FootstepsOn : MonoBehaviour {
	void Start () {
	}
	
	void Update () {
	}
}

// Stand-in for the CharacterMotor of Unity's Standard Assets, which no registry serves,
// written from RunAndCrouch's use alone: it holds what RunAndCrouch reads and sets.
using UnityEngine;

public class CharacterMotor : MonoBehaviour {
	public bool grounded = true;
	public CharacterMotorMovement movement = new CharacterMotorMovement();
}

public class CharacterMotorMovement {
	public float maxForwardSpeed;
}

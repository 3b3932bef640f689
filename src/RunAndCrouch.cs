using UnityEngine;

public class RunAndCrouch : MonoBehaviour {
	public float walkSpeed, crchSpeed, runSpeed;
	private CharacterMotor chMotor;
	private Transform tr;
	private float dist;
	
	public RunAndCrouch()
	{
		walkSpeed = 7.0f;
		crchSpeed = 3.0f;
		runSpeed = 20.0f;
	}
	
	// Use this for initialization
	void Start () 
	{
		chMotor = GetComponent<CharacterMotor>();
		tr = transform;
		CharacterController co = GetComponent<CharacterController>();
		// Half the controller height is the distance from centre to feet, used to keep the feet on
		// the ground while scaling.
		dist = co.height / 2;
	}
	
	// Update is called once per frame
	void FixedUpdate () 
	{
		float sp = 1.0f ; //standing scale
		float ms = walkSpeed ; //move speed
		
		// Crouch is checked after run, so holding c overrides running.
		if (Input.GetKey("left shift") || Input.GetKey("right shift"))
		{
			// only run if grounded
			if (chMotor.grounded)
			{
				ms = runSpeed;
			}
		}
		
		if (Input.GetKey("c"))
		{
			sp = 0.5f; // crouch scale
			ms = crchSpeed; // crouch speed
		}

		// set the maximum forward speed of the motor
		chMotor.movement.maxForwardSpeed = ms;
		float savYScale;
		Vector3 trSc, trPos;

		savYScale= tr.localScale.y;
		trSc=tr.localScale;
		trPos=tr.position;
		// Lerp allows the smooth crouching transition
		trSc.y = Mathf.Lerp(tr.localScale.y, sp, 5 * Time.deltaTime);
		tr.localScale = trSc;

		// adjust the position to match the scale and fit the ground
		trPos.y= trPos.y + (dist * (tr.localScale.y - savYScale));

		tr.position=trPos; // reset the position after the transform
	}
}

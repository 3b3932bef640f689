using UnityEngine;

public class Movement : MonoBehaviour {
	public float boostTimer, coolDownTimer, movementSpeed, multiplyer;
	private float _boostTimer, _coolDownTimer;
	private bool done;
	
	// Use this for initialization
	void Start () {
		// Boost lasts this many seconds and the cooldown that follows lasts coolDownTimer seconds;
		// these override any values set in the Inspector.
		boostTimer = 6;
		coolDownTimer = 5;
		movementSpeed = 10;
		multiplyer = 2.5f;
		done = false;
	}
	
	// Update is called once per frame
	void Update () {
		Vector3 newPos = Vector3.zero;
				
		//the player only moves left or right if left or right is pressed
		if(Input.GetAxis("Horizontal") != 0)
			newPos += transform.right * Input.GetAxis("Horizontal") * movementSpeed * Time.deltaTime;
		
		//the player only moves forward or backwards if up or down is pressed
		if(Input.GetAxis("Vertical") != 0)
			newPos += transform.forward * Input.GetAxis("Vertical") * movementSpeed * Time.deltaTime;
		
		//if/when the player moves, and shift is pressed while the cool down isn't active the timer is reset
		//and the bool done is set to true
		if((newPos != Vector3.zero) && Input.GetKeyDown(KeyCode.LeftShift)
			&& _coolDownTimer <= 0 && _boostTimer <= 0)
		{
			// Boost starts only on the frame shift is first pressed while moving, with both timers
			// at zero.
			_boostTimer = boostTimer;
			// done marks a boost in progress so the cooldown starts exactly once when it ends.
			done = true;
		}
		
		//if the player moves, and shift is held down while the boost timer runs the player will go faster
		if(Input.GetKey(KeyCode.LeftShift) && _coolDownTimer <= 0 && _boostTimer > 0)		
			newPos*= multiplyer;		
		
		//once the boost timer goes down to zero and done is still on the cool down starts (this is so
		//a person can't hold down the left shift key in attempt to have the boost up the
		//entire time)
		if(_boostTimer <= 0 && done)
		{
			// Cooldown begins on the frame the boost reaches zero, so holding shift cannot chain
			// boosts.
			_coolDownTimer = coolDownTimer;
			done = false;
		}
		
		// Timers count down in seconds using frame time, then get clamped at zero below.
		_boostTimer -= Time.deltaTime;
		_coolDownTimer -= Time.deltaTime;
		
		//this is to ensure that the timers don't go below zero
		if(_boostTimer < 0)
			_boostTimer = 0f;
		if(_coolDownTimer <= 0)
			_coolDownTimer = 0;
		
		//the position is then set
		transform.position += newPos;
	}
}

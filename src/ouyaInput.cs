/*
 * Maps gamepad axes and buttons into baseInput each frame. startButton and quitButton follow the
 * held state, while fireButton is true only on the frame LB, RB or Fire1 is first pressed.
 */
using UnityEngine;

/// <summary>
/// Ouya input.  Reads Xinput for controller and sets flags
/// </summary>
public class ouyaInput : baseInput
{
	private void Update()
    {
		leftStickH = Input.GetAxis("Horizontal");
        leftStickV = Input.GetAxis("Vertical");
		rightStickH = Input.GetAxis("X360RSHorizontal");
		rightStickV = Input.GetAxis("X360RSVertical");
		startButton = Input.GetButton("StartButton");
        if (Input.GetButtonDown("X360LB") || Input.GetButtonDown("X360RB") || Input.GetButtonDown("Fire1"))
        {
            fireButton = true;
        }
        else
        {
            fireButton = false;
        }

        quitButton = Input.GetKey(KeyCode.Escape);
    }
}

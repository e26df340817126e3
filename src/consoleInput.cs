/*
 * Reads either a gamepad or keyboard and mouse each frame into the shared baseInput fields,
 * choosing by the platform controller's control scheme. Update picks one path and shows or hides
 * the cursor to match. The keyboard path also projects the mouse onto the world when trackMouse is
 * set. Held inputs become level flags, while fire and wave-skip inputs become one-frame pulses.
 */
using UnityEngine;

/// <summary>
/// Console input.  Reads XInput and sets flags.
/// </summary>
public class consoleInput : baseInput
{
	/// <summary>
	/// WIN_XPAD means the gamepad path; any other value falls back to keyboard and mouse, so isKBM
	/// always tracks the branch taken.
	/// </summary>
	private void Update()
    {
        if (platformController.instance.windows_Settings.control_Scheme == win_Settings.WIN_XPAD)
        {
            this.UpdateXPAD();
            this.isKBM = false;
            platformController.instance.hideCursor();
            Screen.showCursor = false;
        }
        else
        {
            platformController.instance.showCursor();
            this.isKBM = true;
            this.UpdateKBM();
        }
    }

    public void updateMousePosition()
    {
        Vector3 mousePos = Input.mousePosition;

        mousePos.z = 130.0f; //Set this to the same as your cameras position.z
        // With z set, ScreenToWorldPoint returns the point that far in front of Camera.main along
        // the ray through the cursor; y is then forced, so every result lies on one horizontal
        // plane.
        Vector3 pos = Camera.main.ScreenToWorldPoint(mousePos);
        pos.y = -48.8f; //This is the HEIGHT OF BUILDINGS!
        this.mousePosition = pos;
    }
    
    #region Cross Input Methods
    private void UpdateKBM()
    {
        // Both axes are reset each frame and then set, so opposite keys do not cancel: D is
        // checked after A and wins (H = 1), and S wins over W (V = -1). The right-stick fields are
        // not written on this path.
        this.leftStickH = 0.0f;
        this.leftStickV = 0.0f;

        if (Input.GetKey(KeyCode.A) || Input.GetKey(KeyCode.LeftArrow))
        {
            this.leftStickH = -1.0f;
        }

        if (Input.GetKey(KeyCode.D) || Input.GetKey(KeyCode.RightArrow))
        {
            this.leftStickH = 1.0f;
        }

        if (Input.GetKey(KeyCode.W) || Input.GetKey(KeyCode.UpArrow))
        {
            this.leftStickV = 1.0f;
        }
        
        if (Input.GetKey(KeyCode.S) || Input.GetKey(KeyCode.DownArrow))
        {
            this.leftStickV = -1.0f;
        }
		
        if (this.trackMouse)
        {
            updateMousePosition();
        }
		
		if (Input.GetMouseButton(0))
        {
            this.fireButton2  = true;
        }else{
			this.fireButton2  = false;	
		}
			
        // startButton and fireButton2 both follow the held left mouse button, while fireButton is
        // true only on the frame the right button goes down.
        this.startButton = Input.GetMouseButton(0);
        this.menuButton = Input.GetKey(KeyCode.F1);
        this.quitButton = Input.GetKey(KeyCode.Escape);
		
        if(Input.GetMouseButtonDown(1))
        {
            this.fireButton = true;
        }
        else
        {
            this.fireButton = false;
        }

        // GetKeyDown makes the wave-skip flags one-frame pulses, so holding F10 or F11 skips once
        // per press.
        if (Input.GetKeyDown(KeyCode.F10))
        {
            this.waveSkip10Button = true;
        }
        else
        {
            this.waveSkip10Button = false;
        }

        if (Input.GetKeyDown(KeyCode.F11))
        {
            this.waveSkip1Button = true;
        }
        else
        {
            this.waveSkip1Button = false;
        }
    }

    private void UpdateXPAD()
    {
        // Axes come straight from named input-manager axes. Start, menu and quit follow the held
        // buttons, and fire is a one-frame pulse when LB, RB or A is first pressed; the wave-skip
        // keys are still read from the keyboard here.
        this.leftStickH = Input.GetAxis("X360LSHorizontal");
        this.leftStickV = Input.GetAxis("X360LSVertical");
        this.rightStickH = Input.GetAxis("X360RSHorizontal");
        this.rightStickV = Input.GetAxis("X360RSVertical");
		this.startButton = Input.GetButton("XBOX_START_BUTTON");
        this.menuButton = Input.GetButton("XBOX_B_BUTTON");
        this.quitButton = Input.GetButton("XBOX_BACK_BUTTON");
        if (Input.GetButtonDown("X360LB") || Input.GetButtonDown("X360RB") || Input.GetButtonDown("XBOX_A_BUTTON"))
        {
            this.fireButton = true;
        }
        else
        {
            this.fireButton = false;
        }

        if (Input.GetKeyDown(KeyCode.F10))
        {
            this.waveSkip10Button = true;
        }
        else
        {
            this.waveSkip10Button = false;
        }

        if (Input.GetKeyDown(KeyCode.F11))
        {
            this.waveSkip1Button = true;
        }
        else
        {
            this.waveSkip1Button = false;
        }
    }
    #endregion
}

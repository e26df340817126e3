using UnityEngine;

/// <summary>
/// fake mobile input.  Creates a joystick and button and reads KBM and 360 input and sets flags.
/// </summary>
public class fakeMobileInput : baseInput
{
    // create joysticks for playback and setup
    private bool bHasSticks = false;
    private Transform leftStick = null;
    private Transform rightStick = null;
    private UISprite leftBtnNormal = null;
    private UISprite leftBtnPressed = null;
    private UISprite rightBtnNormal = null;
    private UISprite rightBtnPressed = null;
    private Vector3 rightStickNormal = Vector3.zero;
    private Vector3 leftStickNormal = Vector3.zero;
    /// <summary>
    /// Reuses the scene's joypad objects rather than instantiating them; a null prefab leaves that
    /// side's fields null.
    /// </summary>
    void createJoysticks()
    {
        this.bHasSticks = true;
        if (platformController.instance.fakeLeftJoypadPrefab != null)
        {
            UIAnchor obj = platformController.instance.fakeLeftJoypadPrefab;
            this.leftStick = obj.transform.Find("joyStick").transform;
            this.leftStickNormal = this.leftStick.position;
            this.leftBtnNormal = obj.transform.Find("button_Normal").GetComponent<UISprite>();
            this.leftBtnPressed = obj.transform.Find("button_Pressed").GetComponent<UISprite>();
            obj.transform.gameObject.SetActive(true);
            // Only the normal sprite starts visible; Update then toggles the pair while sticks
            // exist.
            this.leftBtnPressed.enabled = false;
        }

        if (platformController.instance.fakeRightJoypadPrefab != null)
        {
            UIAnchor obj = platformController.instance.fakeRightJoypadPrefab;
            this.rightStick = obj.transform.Find("joyStick").transform;
            this.rightStickNormal = this.rightStick.position;
            this.rightBtnNormal = obj.transform.Find("button_Normal").GetComponent<UISprite>();
            this.rightBtnPressed = obj.transform.Find("button_Pressed").GetComponent<UISprite>();
            obj.transform.gameObject.SetActive(true);
            this.rightBtnPressed.enabled = false;
        }
    }

    private void Update()
    {
        // as we are using the 360 gamepad the buttons will both register button down together,
        // anyways this is all just a fake for playback, you'll need device input/joystick checks
        bool LB_PRESSED = Input.GetButtonDown("X360LB");  
        bool RB_PRESSED = Input.GetButtonDown("X360RB");

        // map buttons to same as console input so its easy to compare
        leftStickH = Input.GetAxis("Horizontal");
        leftStickV = Input.GetAxis("Vertical");
        rightStickH = Input.GetAxis("X360RSHorizontal");
        rightStickV = Input.GetAxis("X360RSVertical");
        startButton = Input.GetButton("StartButton");
        // Fire is the down-edge of either bumper, so it lasts one frame.
        fireButton = LB_PRESSED || RB_PRESSED;
        quitButton = Input.GetKey(KeyCode.Escape);

        // Unlike consoleInput, F1 and F2 trigger the wave skips here.
        if (Input.GetKeyDown(KeyCode.F1))
        {
            this.waveSkip10Button = true;
        }
        else
        {
            this.waveSkip10Button = false;
        }

        if (Input.GetKeyDown(KeyCode.F2))
        {
            this.waveSkip1Button = true;
        }
        else
        {
            this.waveSkip1Button = false;
        }

        // check joystick
        if (this.bHasSticks)
        {
            // update postion
            Vector3 calcRS = new Vector3(rightStickH, rightStickV, 0.0f) / 3.0f;
            // Stick deflection in -1..1 is divided by 3, so full tilt moves the knob 0.33 units
            // from its rest position.
            // A side whose joypad prefab is unset has no stick or buttons and is skipped.
            if (rightStick != null)
            {
                rightStick.position = this.rightStickNormal + calcRS;
            }
            Vector3 calcLS = new Vector3(leftStickH, leftStickV, 0.0f) / 3.0f;
            if (leftStick != null)
            {
                leftStick.position = this.leftStickNormal + calcLS;
            }

            // check buttons
            if (leftStick != null)
            {
                if (Input.GetButton("X360LB"))
                {
                    leftBtnNormal.enabled = false;
                    leftBtnPressed.enabled = true;
                }
                else
                {
                    leftBtnNormal.enabled = true;
                    leftBtnPressed.enabled = false;
                }
            }

            if (rightStick != null)
            {
                if (Input.GetButton("X360RB"))
                {
                    rightBtnNormal.enabled = false;
                    rightBtnPressed.enabled = true;
                }
                else
                {
                    rightBtnNormal.enabled = true;
                    rightBtnPressed.enabled = false;
                }
            }
        }
    }

    public void showSticks()
    {
        this.createJoysticks();
    }
}

using UnityEngine;

/// <summary>
/// Mobile input.
/// </summary>
public class mobileInput : baseInput 
{
    // reference to easytouch for enabling
    private EasyTouch easyTouchGlobal;

    // controops
    private EasyJoystick leftStick;
    private EasyJoystick rightStick;
    private bool buttonDown = false;
    private bool bHasSticks = false;

    // enable easytouch; in Awake so showSticks, called straight after AddComponent, removes these handlers
    void Awake()
    {
        // Assumes an EasyTouch object exists in the scene; the handlers below drive start and fire
        // until sticks are shown.
        easyTouchGlobal = FindObjectOfType(typeof(EasyTouch)) as EasyTouch;
        easyTouchGlobal.enable = true;  
        EasyTouch.On_TouchDown += On_TouchDown;
        EasyTouch.On_TouchUp += On_TouchUp;
    }

    // create joysticks for playback and setup
    void createJoysticks()
    {
        GameObject newObject;
        
        // create 2 joysticks
        newObject = (GameObject)Instantiate(platformController.instance.leftStickPrefab, new Vector3(0,0,0), Quaternion.identity);
        leftStick = newObject.GetComponent<EasyJoystick>();
        newObject = (GameObject)Instantiate(platformController.instance.rightStickPrefab, new Vector3(0, 0, 0), Quaternion.identity);
        rightStick = newObject.GetComponent<EasyJoystick>();

        // create buttons
        newObject = (GameObject)Instantiate(platformController.instance.leftButtonPrefab, new Vector3(0, 0, 0), Quaternion.identity);
        newObject = (GameObject)Instantiate(platformController.instance.rightButtonPrefab, new Vector3(0, 0, 0), Quaternion.identity);

        // we now have sticks so get input from them
        EasyButton.On_ButtonDown += ButtonDownHandler;
        EasyButton.On_ButtonUp += ButtonUpHandler;
        this.bHasSticks = true;

        // disable setup handlers
        EasyTouch.On_TouchDown -= On_TouchDown;
        EasyTouch.On_TouchUp -= On_TouchUp;
    }

    // update based on input of either joysticks or touch screen
	void Update () 
    {
        // check for joystick
        if(this.bHasSticks)
        {
            // if not forcing platform then read joysticks only, otherwise joysticks + 360 input
            if (!platformController.instance.forcePlatform)
            {
                this.leftStickH = this.leftStick.JoystickAxis.x;
                this.leftStickV = this.leftStick.JoystickAxis.y;
                this.rightStickH = this.rightStick.JoystickAxis.x;
                this.rightStickV = this.rightStick.JoystickAxis.y;
                // buttonDown is cleared after one frame, so fire is a pulse even though ButtonUp
                // also clears it.
                if (this.buttonDown)
                {
                    this.fireButton = true;
                    this.buttonDown = false;
                }
                else
                {
                    this.fireButton = false;
                }
            }
            else
            {
                // Keyboard or pad axes are added to the on-screen stick, so the sum can reach ±2
                // when both are used.
                this.leftStickH = Input.GetAxis("Horizontal") + this.leftStick.JoystickAxis.x;
                this.leftStickV = Input.GetAxis("Vertical") + this.leftStick.JoystickAxis.y;
                this.rightStickH = Input.GetAxis("X360RSHorizontal") + this.rightStick.JoystickAxis.x;
                this.rightStickV = Input.GetAxis("X360RSVertical") + this.rightStick.JoystickAxis.y;
                this.startButton = Input.GetButton("StartButton");
                this.fireButton = Input.GetButtonDown("X360LB") || Input.GetButtonDown("X360RB") || this.buttonDown;
                if (this.buttonDown)
                {
                    this.buttonDown = false;
                }
                this.quitButton = Input.GetKey(KeyCode.Escape);
            }
        }
        else
        {
            // read touch inputs only
        }
    }

    // event handler for dynamic button created by easytouch
    public void ButtonDownHandler(string buttonName)
    {
        buttonDown = true;
    }
    public void ButtonUpHandler(string buttonName)
    {
        buttonDown = false;
    }

    // if player want to play on mobile then we setup joysticks
    public void showSticks()
    {
        this.createJoysticks();
    }

    // events for when screen touched and released
    public void On_TouchDown(Gesture gesture)
    {
        // Before sticks exist, any touch acts as start and fire together, which lets a tap start
        // the game from the menu.
        if (!this.bHasSticks)
        {
            this.fireButton = true;
            this.startButton = true;
        }
    }

    public void On_TouchUp(Gesture gesture)
    {
        if(!this.bHasSticks)
        {
            this.fireButton = false;
            this.startButton = false;
        }
    }
}

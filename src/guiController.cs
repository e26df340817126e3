/*
 * Runs the front-end attract loop. It creates the input device, then cycles the attractLoop
 * panels, showing each for its own pageTime, and on input it starts the game, opens the controls
 * menu or quits. Panels report back through the two completion callbacks, which set the active
 * panel and advance the index. pageChanging is true from each transition request until the next
 * panel finishes coming in, and input and the page timer are ignored meanwhile. Labels and
 * controller sprites are set once for the current platform.
 */
using UnityEngine;

/// <summary>
/// gui controller.
/// </summary>
public class guiController : MonoBehaviour
{
    // panel cycling members
    private guiPanelController activePanel;
    /// <summary>
    /// Index into attractLoop of the page being shown or being transitioned to.
    /// </summary>
    private int panelIndex;
    private float pageTime; 
    private bool pageChanging;

    //input
    private baseInput guiInput;

    // setup
    public Camera guiCamera;
    public guiPanelController[] attractLoop;

    /// <summary>
    /// The page transition time
    /// </summary>
    public float pageSpeed = 2.5f;

    /// <summary>
    /// The index of highscore page
    /// </summary>
    public int highScoreIndex = 3;

    /// <summary>
    /// The start labels for NGUI based upon the controller device we have
    /// </summary>
    public UILabel[] startLabels;

    /// <summary>
    /// The sprites to display the controller button needed to control the game.
    /// </summary>
    public UISprite[] controllerSprites;

    /// <summary>
    /// The quit and controls labels.
    /// </summary>
    public UILabel quitLabel, controlsLabel;

	// Use this for initialization
	private void Start () 
    {
        // do overscan for CG monitors
		if(platformController.doOverScanCorrection)
		{
			// The viewport starts at 5% and spans 90%, leaving a 5% border on every edge.
			guiCamera.rect = new Rect(0.05f,0.05f,0.9f,0.9f);
		}

        // if coming from loading screen fade out
        CameraFade.StartAlphaFade(Color.black, true, 1.5f);  

        // create input device
        guiInput = platformController.CreateInputDevice(this.gameObject, false);
        
        // register ngui events
        for (int i = 0; i < attractLoop.Length; i++)
        {
            // Callbacks are wired before startGUI because panels such as the credits and high
            // score pages invoke them from inside transitionIn itself.
            attractLoop[i].onTransitionInCompleted = new guiPanelController.onTransitionInCompleteEvent(onAttractPanelInComplete);
            attractLoop[i].onTransitionOutCompleted = new guiPanelController.onTransitionOutCompleteEvent(onAttractPanelOutComplete);
        }
		
        //setup gui controlls depending on which platform
		this.initGUIforPlatform();
        
        // start off attract loop
        this.startGUI();
	}

    // setup gui controlls depending on which platform
    private void initGUIforPlatform()
    {
        // Only sprites whose tag matches the chosen device stay enabled. A platform value with no
        // case here leaves the scene's labels and sprites untouched.
        switch(platformController.gamePlatform)
        {
            case platformController.platformType.ouyaConsole:
                    foreach(UILabel startLabel in startLabels)
                    {
                        startLabel.text = "Press *O* to Start";
                    }
                    foreach(UISprite spr in controllerSprites)
                    {
                        if(spr.tag == "ouya_image")
                        {
                            spr.enabled = true;
                        }
                        else
                        {
                            spr.enabled = false;
                        }
                    }
    	    break;

            case platformController.platformType.gameConsole:
                    string imageToUse = "console_image";
                    if (platformController.instance.windows_Settings.control_Scheme == win_Settings.WIN_XPAD)
                    {
                        foreach (UILabel startLabel in startLabels)
                        {
                            startLabel.text = "Press *A* to Start";
                        }

                        imageToUse = "console_image";
                        this.quitLabel.text = "Quit *BACK*";
                        this.controlsLabel.text = "*B* CONTROLS";
                    }
                    else
                    {
                        foreach (UILabel startLabel in startLabels)
                        {
                            startLabel.text = "Left Click to Start";
                        }

                        imageToUse = "kbm_image";
                        this.quitLabel.text = "QUIT *E*";
                        // The controls hint appears only when a pad is connected, matching the
                        // condition Update checks before opening the control menu.
                        if (platformController.instance.windows_Settings.xboxPad_Connected)
                        {
                            this.controlsLabel.text = "*F1* CONTROLS";
                        }
                        else
                        {
                            this.controlsLabel.text = string.Empty;
                        }
                    }

                    foreach (UISprite spr in controllerSprites)
                    {
                        if (spr.tag == imageToUse)
                        {
                            spr.enabled = true;
                        }
                        else
                        {
                            spr.enabled = false;
                        }
                    }
    	    break;

            case platformController.platformType.mobileTouch:
                    foreach(UILabel startLabel in startLabels)
                    {
                        startLabel.text = "Touch Screen to Start";
                    }

                    foreach(UISprite spr in controllerSprites)
                    {
                        if(spr.tag == "mobile_image")
                        {
                            spr.enabled = true;
                        }
                        else
                        {
                            spr.enabled = false;
                        }
                    }               
            break;
        }
    }

    // start the attraction loop
    private void startGUI()
    {
        if(platformController.forceHighScoreTable)
        {
            // Starting at highScoreIndex (3 by default) requires attractLoop to hold more entries
            // than that.
            this.panelIndex = this.highScoreIndex;
        }
        else
        {
            this.panelIndex = 0;
        }
        
        // This stays true until the first panel's in-complete callback, so no input or timing runs
        // before a page is up.
        this.pageChanging = true;
        this.attractLoop[this.panelIndex].transitionIn(); // start with first page (0)
    }

    // update inputs & panel timing
    private void Update()
    {
        if (!this.pageChanging)
        {
            // start button pressed so start game or go to help
            if ((guiInput.startButton || guiInput.fireButton) || guiInput.fireButton2)
            {
                // On any page but the first, a press jumps back to page 0 instead of starting the
                // game; only a press on page 0 starts it.
                if (this.panelIndex > 0)
                {
                    // Set to Length so the out-complete handler's increment overflows and wraps to
                    // 0. With 5 panels, 5 becomes 6, which is >= 5, so page 0 comes in next.
                    this.panelIndex = this.attractLoop.Length;
                    this.pageChanging = true;
                    this.activePanel.transitionOut();
                }
                else
                {
                    // The level loads from the fade's completion callback. pageChanging stays
                    // true, which blocks further presses during the fade.
                    CameraFade.StartAlphaFade(Color.black, false, 1.0f, 0.0f, () => { Application.LoadLevel("loadingScreen");});
                    this.pageChanging = true;
                }
            }

            // for quitting
            if (guiInput.quitButton)
            {
                Application.Quit();
            }

            // The control menu opens only when a pad is reported connected, whatever the control
            // scheme.
            if (guiInput.menuButton && platformController.instance.windows_Settings.xboxPad_Connected)
            {
                this.pageChanging = true;
                CameraFade.StartAlphaFade(Color.black, false, 1.0f, 0.0f, () => { Application.LoadLevel("controlMenu"); });
            }

            // update the attraction loop if no input
            this.pageTime += Time.deltaTime;
            // Once the current page has shown for its pageTime, it transitions out and the
            // out-complete handler brings in the next one.
            if (this.pageTime > this.pageSpeed)
            {
                this.pageChanging = true;
                this.activePanel.transitionOut();
            }
        }
    }

    // events for ngui controller when panels changed
    private void onAttractPanelInComplete(guiPanelController sender)
    {
        this.activePanel = sender;
        // Each page's own pageTime replaces pageSpeed before the timer next runs, so the field's
        // default never drives timing.
        this.pageSpeed = this.activePanel.pageTime;
        pageTime = 0;
        pageChanging = false;
    }

    private void onAttractPanelOutComplete(guiPanelController sender)
    {
        panelIndex++;
        // The index wraps past the last page back to 0, closing the loop.
        if (panelIndex >= attractLoop.Length)
        {
            panelIndex = 0;
        }

        this.attractLoop[this.panelIndex].transitionIn();
    }
}

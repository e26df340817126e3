/*
 * Lets the player choose keyboard-and-mouse or Xbox pad control. Each choice writes the scheme
 * into the shared win_Settings, sets the start-up question from the remember box, saves, then
 * fades to black and loads the main menu. Pressing the pad's A button picks the pad scheme
 * directly.
 */
using UnityEngine;

public class controlMenu : MonoBehaviour 
{
	// Use this for initialization
	void Start () 
	{
		platformController.instance.showCursor();
	}
	
	/// <summary>
	/// These must equal win_Settings.WIN_KBM and WIN_XPAD, since control_Scheme is compared against
	/// those constants elsewhere.
	/// </summary>
	public const int WIN_KBM          		= 1;
	public const int WIN_XPAD               = 2;
		
	private void OnKBMButtonPressed()
    {
		platformController.instance.windows_Settings.control_Scheme     = WIN_KBM;
		// A ticked remember box turns off the start-up question.
		platformController.instance.windows_Settings.askOnStartUp 		= !cbRemember;
		platformController.instance.windows_Settings.saveWinSettings();
		
		CameraFade.StartAlphaFade( Color.black , false , 1.0f , 0f , delegate() {		platformController.loadMainMenu();	} );
    }
	
	private void OnX360ButtonPressed()
    {
		platformController.instance.windows_Settings.control_Scheme 	= WIN_XPAD;
		platformController.instance.windows_Settings.askOnStartUp 		= !cbRemember;
		platformController.instance.windows_Settings.saveWinSettings();
		
		CameraFade.StartAlphaFade( Color.black , false , 1.0f , 0f , delegate() {		platformController.loadMainMenu();	} );
    }
	
	private bool cbRemember;
	private void OnRememberChanged( bool state )
    {
		cbRemember      = state;
    }
	
	void Update()
	{
		if( Input.GetButtonDown("XBOX_A_BUTTON") ){		OnX360ButtonPressed();	}
	}
}

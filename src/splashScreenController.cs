/*
 * Runs the splash. It hides the cursor, fades in over 1.5 seconds, and after the platform timeout
 * fades out over 2 seconds and loads the next scene. The control menu is loaded only on
 * gameConsole when askOnStartUp is set and a pad is detected; every other case goes to the main
 * menu.
 */
using UnityEngine;

public class splashScreenController : MonoBehaviour
{
	// Use this for initialization
	void Start () 
	{
		platformController.instance.hideCursor();
		
		float theTimeout			= platformController.instance.calculateSplashTimeout();
		
		CameraFade.StartAlphaFade( Color.black , true , 1.5f );
						
		if( platformController.gamePlatform == platformController.platformType.gameConsole ){
			if( platformController.instance.windows_Settings.askOnStartUp && platformController.instance.windows_Settings.xboxPad_Connected ){
				CameraFade.StartAlphaFade( Color.black , false , 2.0f , theTimeout , delegate() {		Application.LoadLevel("controlMenu");	} );
			}else{
				CameraFade.StartAlphaFade( Color.black , false , 2.0f , theTimeout , delegate() {		platformController.loadMainMenu();	} );
			}
		}else{
			CameraFade.StartAlphaFade( Color.black , false , 2.0f , theTimeout , delegate() {		platformController.loadMainMenu();	} );
		}
		
	}
}

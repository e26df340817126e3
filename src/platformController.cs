/*
 * Holds game-wide platform state and helpers. Start picks a platform type, either from an
 * inspector override or from the runtime device, and loads the stored control settings. The type
 * then drives platform-specific answers: which input component to add, which high-score scene to
 * load, splash length, camera offsets and audio channel count. Most shared values are static
 * fields, and the one instance is found or created lazily and kept across scene loads. On Android,
 * licensing is polled with Invoke until the check reports an answer.
 */
using UnityEngine;

public class platformController : MonoBehaviour
{
	public enum platformType {ouyaConsole , gameConsole , mobileTouch};
	/// <summary>
	/// Static, so the value outlives scene changes and is readable by the static helpers below;
	/// Start sets it.
	/// </summary>
	public static platformType gamePlatform							= platformType.gameConsole;
	public static bool doOverScanCorrection							= false;

	public enum platformDRM {noDRM , googleLVL};
	public bool forcePlatform										= false;
	public platformType forcedPlatform								= platformType.ouyaConsole;
	
	
	/// <summary>
	/// Backing field for instance.
	/// </summary>
	private static platformController s_Instance 					= null;
	
	public static int curScore										= 0;
	public static bool forceHighScoreTable							= false;
	
	public bool isDemoMode					          				= false;
	public bool isCheatMode					          				= false;
	/// <summary>
	/// An ES2 entry with this name only has to exist for Start to turn on cheat mode.
	/// </summary>
	private static string sCheatModeFile		          			= "iamabiggirliecheaterer";
	
    public static bool doFPSGC        						=   true;
    public static bool doWAVEGC        						=	true;
    public static int gcFPScount     						=   30;
	public static bool doHeapPreAlloc						=   true;
    public static int heapSize       						=   25;
	public GameObject leftStickPrefab;
	public GameObject rightStickPrefab;
	public GameObject leftButtonPrefab;
	public GameObject rightButtonPrefab;
	public GameObject audioManagerPrefab;
	public Texture2D cursorTexture;
	public platformDRM drmType							    = platformDRM.noDRM;
	public GameObject playStoreLVLcheckPrefab;
	private bool drmDone;
		
	public static bool firstRun								= true;
	public win_Settings windows_Settings;
	
	public UIAnchor fakeLeftJoypadPrefab;
	public UIAnchor fakeRightJoypadPrefab;
	
	/// <summary>
	/// The first call looks for a controller already in the scene, and if none exists, adds one to
	/// a new GameObject. The result is cached. A newly added one gets windows_Settings only when
	/// its Start runs, so that field is null before then.
	/// </summary>
	public static platformController instance{
        get{
            if( s_Instance == null ){
                s_Instance = FindObjectOfType( typeof(platformController) ) as platformController;
            }
                 
            if( s_Instance == null ){
                GameObject scriptHolder 	= new GameObject( "platformController" );
                s_Instance 					= scriptHolder.AddComponent( typeof(platformController) ) as platformController;
                Debug.Log( "no platformController in scene, one was added automagically" );       
            }
            return s_Instance;
        }
    }
	
    // Use this for initialization
    void Start () 
	{
		// Keeps this object, and with it windows_Settings and the cheat flag, alive through level
		// loads.
		DontDestroyOnLoad( transform.gameObject );

		// The inspector switch forces a platform; otherwise the device decides.
		if( forcePlatform ){
			gamePlatform		= forcedPlatform;
		}else{
			calculatePlatform();
		}
		
		// Settings are rebuilt and read from storage each time Start runs, which also re-detects
		// the pad.
		windows_Settings		= new win_Settings();
		windows_Settings.loadWinSettings();
		
		if( ES2.Exists( sCheatModeFile ) ){
			isCheatMode			= true;	
		}
    }
	
	void Awake()
	{
		// Turns off Unity's GUI layout pass for this behaviour.
		useGUILayout 				= false;		
	}
	
	void calculatePlatform()
	{
		if( Application.platform == RuntimePlatform.Android )
		{
			gamePlatform			= platformType.mobileTouch;
			// Mobile platforms run game time at 90 percent; the other branch leaves timeScale as
			// it is.
			Time.timeScale			= 0.9f;
		}
        else if( Application.platform == RuntimePlatform.IPhonePlayer )
        {
            gamePlatform			= platformType.mobileTouch;
            Time.timeScale			= 0.9f;
        }
		else
		{
			gamePlatform			= platformType.gameConsole;
			// The cursor is hidden only in built players, not in the editor.
			if( !Application.isEditor ){ hideCursor(); }
		} 
	}
	
	public void showCursor()
	{
		// The hotspot (15, 15) sets the click point 15 pixels right of and below the texture's
		// top-left corner.
		Cursor.SetCursor( cursorTexture , new Vector2( 15 , 15 ) , CursorMode.Auto );
		Screen.showCursor 										= true;
	}
	
	public void hideCursor()
	{
		Screen.showCursor 										= false;
	}
	
	public void doLicensing()
	{
		if( Application.platform == RuntimePlatform.Android )
		{	
			// A check runs only for googleLVL, and only until a licensed answer sets drmDone.
			if( drmType != platformDRM.noDRM && !drmDone && drmType == platformDRM.googleLVL ){
				Instantiate( playStoreLVLcheckPrefab , Vector3.zero , Quaternion.identity );
				if( lvlCheck.instance != null ){
					lvlCheck.instance.doLVLLicenseCheck();
					// The first poll comes 1.5 seconds after the check starts.
					Invoke( "waitForLicense" , 1.5f );
				}
			}
		}
	}
	
	private void waitForLicense()
	{
		if( lvlCheck.instance != null ){
			
			// With no answer yet, it polls again after one second. An unlicensed answer turns on
			// demo mode and leaves drmDone false, so a later doLicensing call checks again. A
			// licensed answer sets drmDone.
			if( lvlCheck.instance.hasResponse() ){
				if( !lvlCheck.instance.isLicensed() ){
					isDemoMode		= true;
				}else{
					drmDone       	= true;	
				}
				
			}else{
				Invoke( "waitForLicense" , 1f );
			}
			
			
		}
	}
	
	/// <summary>
	/// Adds the input component that matches gamePlatform to parent and returns it as baseInput.
	/// For mobileTouch, a forced platform gets fakeMobileInput instead of mobileInput. In both
	/// cases the sticks are shown only when showSticksOnMobile is true.
	/// </summary>
	public static baseInput CreateInputDevice( GameObject parent , bool showSticksOnMobile )
	{
		switch( gamePlatform )
		{
			case platformType.ouyaConsole 	: return (ouyaInput)parent.AddComponent("ouyaInput");
			case platformType.gameConsole 	: return (consoleInput)parent.AddComponent("consoleInput");
			case platformType.mobileTouch 	: 
                            if( !instance.forcePlatform ){
                                mobileInput mInput  = (mobileInput)parent.AddComponent("mobileInput");
                                if( showSticksOnMobile ){ mInput.showSticks(); }
                                return mInput;
                            }else{
                                fakeMobileInput mInput    = (fakeMobileInput)parent.AddComponent("fakeMobileInput");
                                if( showSticksOnMobile ){ mInput.showSticks(); }
                                return mInput;
                            }
			default : return null;
		}
	}
	
	public static void loadMainMenu()
	{
		Application.LoadLevel("attractLoopGlobal");
	}
	
	public static void loadHighScoreEntryScreen()
	{
		switch( gamePlatform ){
			case platformType.ouyaConsole 	:	Application.LoadLevel("highScoresOuya");	break;
			// On gameConsole, pad players get the ouya high-score scene and keyboard players get
			// the mobile one.
			case platformType.gameConsole 	: 	if( instance.windows_Settings.control_Scheme == win_Settings.WIN_XPAD ){
													Application.LoadLevel("highScoresOuya"); 	
												}else{ 
													Application.LoadLevel("highScoresMobile");	
												}												
												break;
			case platformType.mobileTouch 	: 	Application.LoadLevel("highScoresMobile"); 	break;
		}
		
	}
	
	/// <summary>
	/// The flag is static, so it keeps its value through the level load that follows.
	/// </summary>
	public static void loadMainMenu( bool forceStartOnHighScoreTable )
	{
		forceHighScoreTable 	= forceStartOnHighScoreTable;
		loadMainMenu();
	}
	
	
	/// <summary>
	/// The splash screen uses this as the delay before its fade-out starts.
	/// </summary>
	public float calculateSplashTimeout()
	{
		switch( gamePlatform )
		{
			case platformType.ouyaConsole :		return 5.0f;
			case platformType.gameConsole :		return 2.5f;
			case platformType.mobileTouch :		return 6.0f;
			default : return 2.5f;
		}
	}
	
	/// <summary>
	/// Offsets per platform; an unlisted platform falls back to 100 here and also in
	/// calculateCameraOffsetV.
	/// </summary>
	public float calculateCameraOffsetH()
	{
		switch( gamePlatform )
		{
			case platformType.ouyaConsole :		return 100f;
			case platformType.gameConsole :		return 90f;
			case platformType.mobileTouch :		return 20f;
			default : return 100f;
		}
	}
	
	public float calculateCameraOffsetV()
	{
		switch( gamePlatform )
		{
			case platformType.ouyaConsole :		return 30f;
			case platformType.gameConsole :		return 50f;
			case platformType.mobileTouch :		return 20f;
			default : return 100f;
		}
	}
	
	public void createAudioManager()
	{
		// Without a prefab, no audio manager is created.
		if( audioManagerPrefab != null ){
			GameObject audioManager     = Instantiate( audioManagerPrefab , Vector3.zero , Quaternion.identity ) as GameObject;
			gameAudioManager gAM		= audioManager.GetComponent<gameAudioManager>();
			// Eight is the fallback, and only gameConsole raises it to 16.
			int channelCount			= 8;
			switch( gamePlatform )
			{
				case platformType.ouyaConsole :		channelCount	= 8;	break;
				case platformType.gameConsole :		channelCount	= 16;	break;
				case platformType.mobileTouch :		channelCount	= 8;	break;
			}
			gAM.initAudioManager( channelCount );
		}
	}
	
	
	/// <summary>
	/// Zero means no message has been logged yet.
	/// </summary>
	private float lastDBmessagetime                 = 0f;
	public void debugMessage( string sMessage )
	{
		if( lastDBmessagetime == 0f ){
			Debug.Log ( "first message \t\t : " + sMessage );	
		}else{
			// Prints the seconds since the previous message to ten decimals. For example, a
			// message at 3.25 s after one at 3.0 s prints 0.2500000000.
			Debug.Log( ( Time.realtimeSinceStartup - lastDBmessagetime ).ToString( "F10" ) + "\t\t : " + sMessage );
		}
		lastDBmessagetime       = Time.realtimeSinceStartup;
	}
	
	public static float getScreenRatio()
	{
		// Width divided by height; for example, 1920 by 1080 gives about 1.78.
		return (float)Screen.width / (float)Screen.height;
	}
}

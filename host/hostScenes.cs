// The host's scene builders: what the project's scenes would hold, object by object, with the
// game's scripts on them and their inspector fields filled. Objects are created in the order
// their Start methods need (Start runs in creation order). Label texts that a scene would hold
// are short neutral placeholders.
using System.Linq;
using UnityEngine;
using ZenraRex;

public static class hostScenes
{
	public const float ARENA_Y = -48.8f;	// the play plane (consoleInput aims on this height)

	/// <summary>
	/// Set by register() and read by every builder, so register must run before any registered
	/// scene is built.
	/// </summary>
	static hostPrefabs assets;
	static hostOptions options;

	public static void register( hostOptions hostOptions )
	{
		options = hostOptions;
		// The prefab set is built once, here, and shared by every scene built later; its
		// constructor also fills hostPrefabs' static layer numbers.
		assets = new hostPrefabs();
		add( "splashScreen", splashScreen );
		add( "controlMenu", controlMenu );
		add( "attractLoopGlobal", attractLoopGlobal );
		add( "loadingScreen", loadingScreen );
		add( "mainGame", mainGame );
		// Both high-score scenes share one builder and differ only in the pad flag.
		add( "highScoresOuya", () => highScores( true ) );
		add( "highScoresMobile", () => highScores( false ) );
	}

	static void add( string name, System.Action builder )
	{
		// The registered action prints the scene name to the console before running the builder,
		// so each build is announced first.
		Engine.RegisterScene( name, () => {
			System.Console.WriteLine( "== scene " + name + " ==" );
			builder();
		} );
	}

	/// <summary>
	/// A null parent leaves the object at the scene's top level, unlike the one-argument make
	/// inside hostPrefabs, which parents under the inactive prefab root.
	/// </summary>
	static GameObject make( string name, Transform parent = null ) { return hostPrefabs.make( name, parent ); }

	static GameObject make( string name, Vector3 position, Transform parent = null )
	{
		GameObject go = make( name, parent );
		go.transform.position = position;
		return go;
	}

	static UILabel label( string name, Transform parent, string text )
	{
		UILabel l = make( name, parent ).AddComponent<UILabel>();
		l.text = text;
		return l;
	}

	static UISprite sprite( string name, Transform parent, string tag = "Untagged" )
	{
		UISprite s = make( name, parent ).AddComponent<UISprite>();
		// Setting tag on the component tags its GameObject; sprites given no tag get "Untagged".
		s.tag = tag;
		return s;
	}

	static Camera camera( string name, Vector3 position, Vector3 euler, bool main )
	{
		GameObject go = make( name, position );
		go.transform.rotation = Quaternion.Euler( euler );
		// Only the main camera gets the MainCamera tag; no tag is set on the gui cameras here.
		if( main ) { go.tag = "MainCamera"; }
		return go.AddComponent<Camera>();
	}

	/// <summary>
	/// messages holds pairs of a trigger and a function name, and each pair adds one
	/// UIButtonMessage aimed at target: the pad's initials buttons pass four items and get two
	/// messages, the menu buttons pass two and get one. The count must be even and the items must
	/// have those types, or the index or the casts fail.
	/// </summary>
	static GameObject button( string name, Transform parent, GameObject target, params object[] messages )
	{
		GameObject go = make( name, parent );
		go.AddComponent<UIButton>();
		for( int i = 0; i < messages.Length; i += 2 )
		{
			UIButtonMessage m = go.AddComponent<UIButtonMessage>();
			m.target = target;
			m.trigger = (AnimationOrTween.Trigger)messages[i];
			m.functionName = (string)messages[i + 1];
		}
		return go;
	}

	// ---- splashScreen: the persistent platformController, then the splash itself -------------

	static void splashScreen()
	{
		camera( "Main Camera", new Vector3( 0f, 0f, -10f ), Vector3.zero, true );
		// platformController receives the touch-control, audio-manager and licence-check templates
		// from the shared prefab set, plus the forced-platform choice from the host options.
		GameObject pcObject = make( "platformController" );
		platformController pc = pcObject.AddComponent<platformController>();
		pc.forcePlatform = options.forcePlatform;
		pc.forcedPlatform = options.forcedPlatform;
		pc.leftStickPrefab = assets.leftStick;
		pc.rightStickPrefab = assets.rightStick;
		pc.leftButtonPrefab = assets.leftButton;
		pc.rightButtonPrefab = assets.rightButton;
		pc.audioManagerPrefab = assets.audioManager;
		pc.cursorTexture = new Texture2D { name = "cursor" };
		pc.drmType = platformController.platformDRM.googleLVL;
		pc.playStoreLVLcheckPrefab = assets.licenceCheck;
		// The fake joypads are children of the platformController object and start inactive.
		pc.fakeLeftJoypadPrefab = fakeJoypad( "fakeLeftJoypad", pcObject.transform );
		pc.fakeRightJoypadPrefab = fakeJoypad( "fakeRightJoypad", pcObject.transform );
		make( "splashScreen" ).AddComponent<splashScreenController>();
		label( "lblSplash", null, "SPLASH" );
	}

	static UIAnchor fakeJoypad( string name, Transform parent )
	{
		GameObject go = make( name, parent );
		UIAnchor anchor = go.AddComponent<UIAnchor>();
		sprite( "joyStick", go.transform );
		sprite( "button_Normal", go.transform );
		sprite( "button_Pressed", go.transform );
		// Deactivated only after its three sprites are attached, so the whole joypad, sprites
		// included, is inactive until something turns it on.
		go.SetActive( false );
		return anchor;
	}

	// ---- controlMenu ---------------------------------------------------------------------------

	static void controlMenu()
	{
		camera( "Main Camera", new Vector3( 0f, 0f, -10f ), Vector3.zero, true );
		GameObject menu = make( "controlMenu" );
		menu.AddComponent<controlMenu>();
		label( "lblTitle", null, "CHOOSE YOUR CONTROLS" );
		// Each label is parented under its button, and the button sends OnClick to the controlMenu
		// object under the named function.
		label( "lblKBM", button( "btnKBM", null, menu, AnimationOrTween.Trigger.OnClick, "OnKBMButtonPressed" ).transform, "KEYBOARD AND MOUSE" );
		label( "lblX360", button( "btnX360", null, menu, AnimationOrTween.Trigger.OnClick, "OnX360ButtonPressed" ).transform, "PAD" );
		GameObject cb = make( "cbRemember" );
		UICheckbox check = cb.AddComponent<UICheckbox>();
		// The checkbox reports changes to the same menu object by function name.
		check.eventReceiver = menu;
		check.functionName = "OnRememberChanged";
		label( "lblRemember", cb.transform, "REMEMBER MY CHOICE" );
	}

	// ---- attractLoopGlobal: the menu pages, the gui controller and the decorations ------------

	static void attractLoopGlobal()
	{
		Camera cam = camera( "Main Camera", new Vector3( 0f, 0f, -60f ), Vector3.zero, true );
		make( "highScoreManager" ).AddComponent<highScoreManager>();
		make( "EasyTouch" ).AddComponent<EasyTouch>();
		Camera guiCam = camera( "guiCamera", Vector3.zero, Vector3.zero, false );

		// Logo model and its two positions: the menu position it rests at, the start position it
		// flies to while the main menu page shows.
		GameObject logo = make( "logo", new Vector3( 0f, 0f, 0f ) );
		logo.AddComponent<Renderer>();
		// logoMenuPos matches the logo's own start at the origin; logoStartPos is 3 units higher.
		Transform logoMenuPos = make( "logoMenuPos", new Vector3( 0f, 0f, 0f ) ).transform;
		Transform logoStartPos = make( "logoStartPos", new Vector3( 0f, 3f, 0f ) ).transform;

		GameObject mainMenu = make( "mainMenu" );
		mainMenu.AddComponent<UIPanel>();
		UILabel pressStart = label( "lblPressStart", mainMenu.transform, "PRESS START" );
		mainMenuPanelController mm = mainMenu.AddComponent<mainMenuPanelController>();
		// The blink component goes on the PRESS START label's own object, and the controller keeps
		// that component rather than the label.
		mm.lblPressStart = pressStart.gameObject.AddComponent<blinkNGUILabel>();
		mm.logoModel = logo.transform;
		mm.logoStartPos = logoStartPos;
		mm.logoMenuPos = logoMenuPos;
		// Tagged sprites, one per control scheme, in the order console, keyboard and mouse, ouya,
		// mobile; the same array goes to gui.controllerSprites.
		UISprite[] controllerSprites = {
			sprite( "consoleImage", mainMenu.transform, "console_image" ),
			sprite( "kbmImage", mainMenu.transform, "kbm_image" ),
			sprite( "ouyaImage", mainMenu.transform, "ouya_image" ),
			sprite( "mobileImage", mainMenu.transform, "mobile_image" ) };
		UILabel quitLabel = label( "lblQuit", mainMenu.transform, string.Empty );
		UILabel controlsLabel = label( "lblControls", mainMenu.transform, string.Empty );

		GameObject howToPlay = make( "howToPlay" );
		howToPlay.AddComponent<UIPanel>();
		label( "lblHowToPlay", howToPlay.transform, "HOW TO PLAY" );
		label( "lblHowToPlayText", howToPlay.transform, "MOVE, AIM AND FIRE. CLEAR EVERY WAVE." );
		howToPlay.AddComponent<howToPlayPanelController>().pageTime = 8f;

		GameObject scoreTable = make( "scoreTable" );
		scoreTable.AddComponent<UIPanel>();
		string[] enemyRows = { "DIAMOND 100", "MINE 50", "UFO 150", "SHIP 250", "TURRET 300" };
		scoreTablePanelController st = scoreTable.AddComponent<scoreTablePanelController>();
		// Select's index names the rows row1 to row5 in table order, so "MINE 50" at index 1
		// becomes row2; ToArray makes the label calls happen now rather than lazily.
		st.rows = enemyRows.Select( ( text, i ) => label( "row" + ( i + 1 ), scoreTable.transform, text ).transform ).ToArray();
		st.pageTime = 8f;

		GameObject highScores = make( "highScores" );
		highScores.AddComponent<UIPanel>();
		Transform centre = make( "anchorCentre", highScores.transform ).transform;
		// Ten rows under anchorCentre, each a blank name and score plus a rank label reading "1."
		// to "10.".
		for( int i = 1; i <= 10; i++ )
		{
			label( "name" + i, centre, string.Empty );
			label( "score" + i, centre, string.Empty );
			label( "pad" + i, centre, i + "." );
		}
		highScores.AddComponent<highScorePanelController>().pageTime = 8f;

		GameObject credits = make( "credits" );
		credits.AddComponent<UIPanel>();
		creditsPanelController cr = credits.AddComponent<creditsPanelController>();
		// Titles and names pair by index: title1 with credit1, and so on.
		cr.titleLabels = new[] { "CODE", "ART", "SOUND" }.Select( ( t, i ) => label( "title" + ( i + 1 ), credits.transform, t ) ).ToArray();
		cr.nameLabels = new[] { "THE DEVELOPERS", "THE DEVELOPERS", "THE DEVELOPERS" }.Select( ( t, i ) => label( "credit" + ( i + 1 ), credits.transform, t ) ).ToArray();
		cr.pageTime = 6f;

		guiController gui = make( "guiController" ).AddComponent<guiController>();
		gui.guiCamera = guiCam;
		// howToPlay and highScores are fetched through their guiPanelController base type, so
		// their controllers must derive from it or the slot is null.
		gui.attractLoop = new guiPanelController[] {
			mm, howToPlay.GetComponent<guiPanelController>(), st, highScores.GetComponent<guiPanelController>(), cr };
		// Index of highScores in attractLoop above: mm 0, howToPlay 1, st 2, highScores 3, cr 4;
		// reordering that array means changing this.
		gui.highScoreIndex = 3;
		gui.startLabels = new[] { pressStart };
		gui.controllerSprites = controllerSprites;
		gui.quitLabel = quitLabel;
		gui.controlsLabel = controlsLabel;

		// Decorations.
		make( "asteroid1", new Vector3( -30f, -10f, 20f ) ).AddComponent<asteroidScript>();
		make( "asteroid2", new Vector3( 30f, 12f, 25f ) ).AddComponent<asteroidScript>();
		make( "rotatingAlien", new Vector3( -20f, 15f, 10f ) ).AddComponent<alien_rotate_animation>();
		GameObject winged = make( "wingedAlien", new Vector3( 20f, -15f, 10f ) );
		winged.AddComponent<alien_wing_animation>().rotModel = make( "wing", winged.transform ).transform;
		cameraTests camSpin = cam.gameObject.AddComponent<cameraTests>();
		camSpin.rotateSpeed = 2f;
		camSpin.rotateAround = logo.transform;
	}

	// ---- loadingScreen -------------------------------------------------------------------------

	static void loadingScreen()
	{
		camera( "Main Camera", new Vector3( 0f, 0f, -10f ), Vector3.zero, true );
		label( "lblLoading", null, "PLEASE WAIT... LOADING" );
		// heapPreLoader is created before loadingScreen, so its Start runs first.
		make( "heapPreLoader" ).AddComponent<heapPreLoader>();
		make( "loadingScreen" ).AddComponent<loadingScreen>();
	}

	// ---- mainGame ------------------------------------------------------------------------------

	// Spawner positions on the play plane, numbered by the two digits that end their names.
	static readonly Vector3[] spawnerPositions = {
		new Vector3( -150f, 0f, 0f ), new Vector3( -106f, 0f, 106f ), new Vector3( 0f, 0f, 150f ), new Vector3( 106f, 0f, 106f ),
		new Vector3( 150f, 0f, 0f ), new Vector3( 106f, 0f, -106f ), new Vector3( 0f, 0f, -150f ), new Vector3( -106f, 0f, -106f ),
		new Vector3( -350f, 0f, 180f ), new Vector3( 0f, 0f, 210f ), new Vector3( 350f, 0f, 180f ),
		new Vector3( -350f, 0f, -180f ), new Vector3( 0f, 0f, -210f ), new Vector3( 350f, 0f, -180f ),
		new Vector3( -420f, 0f, 0f ), new Vector3( 420f, 0f, 0f ), new Vector3( -220f, 0f, 230f ), new Vector3( 220f, 0f, -230f ),
		new Vector3( -420f, 0f, 230f ), new Vector3( 420f, 0f, 230f ), new Vector3( -420f, 0f, -230f ), new Vector3( 420f, 0f, -230f ) };

	static void mainGame()
	{
		// Main camera 65 units above the origin, pitched 90 degrees about X so its forward (0, 0,
		// 1) turns to (0, -1, 0) and it looks straight down, 113.8 units above the play plane.
		Camera cam = camera( "Main Camera", new Vector3( 0f, 65f, 0f ), new Vector3( 90f, 0f, 0f ), true );
		make( "PoolManager" ).AddComponent<SpawnPool>().poolName = "99waves";

		// Waypoint paths for the ships that start at spawners 08, 10, 11 and 13.
		GameObject paths = make( "pathManager" );
		paths.AddComponent<pathManager>();
		paths.AddComponent<WaypointHelper>();
		foreach( string n in new[] { "08", "10", "11", "13" } )
		{
			// int.Parse drops the leading zero: "08" gives index 8, the spawner at (-350, 0, 180),
			// so each path is centred on the spawner of the same number.
			Vector3 s = spawnerPositions[int.Parse( n )];
			// Ship3 loops are 90 wide and 60 deep, ship4 loops 60 wide and 110 deep.
			path( "aiPathShip3" + n, paths.transform, s, 90f, 60f );
			path( "aiPathShip4" + n, paths.transform, s, 60f, 110f );
		}

		make( "highScoreManager" ).AddComponent<highScoreManager>();

		GameObject guiObject = make( "inGameGui" );
		inGameGuiController gui = guiObject.AddComponent<inGameGuiController>();
		// "D10" pads to ten digits, so the score starts as 0000000000.
		gui.lblScore = label( "lblScore", guiObject.transform, 0.ToString( "D10" ) );
		gui.lblHiScore = label( "lblHiScore", guiObject.transform, string.Empty );
		gui.lblWaveNumber = label( "lblWaveNumber", guiObject.transform, string.Empty );
		gui.lblWaveCounter = label( "lblWaveCounter", guiObject.transform, string.Empty );
		gui.lblGameOver = label( "lblGameOver", guiObject.transform, "GAME OVER" );
		gui.lblGameOver.enabled = false;
		gui.playerSpriteRoot = make( "lives", guiObject.transform ).transform;
		// Life sprites are named life01 to life10 with D2, bombs bomb1 to bomb5 without padding.
		for( int i = 1; i <= 10; i++ ) { sprite( "life" + i.ToString( "D2" ), gui.playerSpriteRoot ); }
		gui.bombSpriteRoot = make( "bombs", guiObject.transform ).transform;
		for( int i = 1; i <= 5; i++ ) { sprite( "bomb" + i, gui.bombSpriteRoot ); }
		gui.guiCamera = camera( "guiCamera", Vector3.zero, Vector3.zero, false );
		guiObject.AddComponent<scoreListener>().gameGUI = gui;

		Transform spawners = make( "waveSpawners", new Vector3( 0f, ARENA_Y, 0f ) ).transform;
		for( int i = 0; i < spawnerPositions.Length; i++ )
		{
			// Names use D2, so waveSpawner08 is index 8 and matches the path names; each spawner's
			// world position is the parent's (0, ARENA_Y, 0) plus its offset, so all sit on the
			// play plane.
			make( "waveSpawner" + i.ToString( "D2" ), spawners.position + spawnerPositions[i], spawners ).AddComponent<TriggeredSpawner>();
		}

		trigSpawnManager tsm = make( "trigSpawnManager" ).AddComponent<trigSpawnManager>();
		// Every public field of type Transform on trigSpawnManager is filled from assets.enemies
		// by its exact field name, so the field names must equal the names given to enemy(); a
		// field whose name has no entry makes the dictionary lookup throw KeyNotFoundException.
		foreach( System.Reflection.FieldInfo f in typeof( trigSpawnManager ).GetFields().Where( f => f.FieldType == typeof( Transform ) ) )
		{
			f.SetValue( tsm, assets.enemies[f.Name] );
		}

		GameObject stars = make( "starField", new Vector3( 0f, ARENA_Y, 0f ) );
		stars.AddComponent<starFieldController>().starTile = assets.starTile;
		make( "EasyTouch" ).AddComponent<EasyTouch>();

		gameController gc = make( "gameController" ).AddComponent<gameController>();
		gc.playerPrefab = assets.player;
		// The player starts 60 units toward -z from the centre, on the play plane.
		gc.playerStartPosition = make( "playerStart", new Vector3( 0f, ARENA_Y, -60f ) ).transform;
		gc.mainCamera = cam.transform;
		gc.waveSpawners = spawners;
		gc.triggerSpawnManager = tsm;
		gc.powerUpPrefab = assets.powerUp;
		gc.bombUpPrefab = assets.bombUp;
		gc.oneUpPrefab = assets.oneUp;
		gc.gameGui = gui;
	}

	// A loop of six waypoints (wp1..wp6) round a point on the play plane.
	static void path( string name, Transform parent, Vector3 around, float width, float depth )
	{
		Transform p = make( name, parent ).transform;
		p.gameObject.AddComponent<pathColor>().lineColor = Color.red;
		// Six corners going round the centre: for width 90 and depth 60 they run (-90, 0), (-45,
		// 60), (45, 60), (90, 0), (45, -60), (-45, -60) in x and z.
		Vector3[] corners = {
			new Vector3( -width, 0f, 0f ), new Vector3( -width / 2, 0f, depth ), new Vector3( width / 2, 0f, depth ),
			new Vector3( width, 0f, 0f ), new Vector3( width / 2, 0f, -depth ), new Vector3( -width / 2, 0f, -depth ) };
		for( int i = 0; i < corners.Length; i++ )
		{
			// Only around.x and around.z are used; y is forced to ARENA_Y, and the names wp1 to
			// wp6 follow the corner order.
			make( "wp" + ( i + 1 ), new Vector3( around.x, ARENA_Y, around.z ) + corners[i], p );
		}
	}

	// ---- highScoresOuya / highScoresMobile: initials entry ---------------------------------------

	static void highScores( bool pad )
	{
		camera( "Main Camera", new Vector3( 0f, 0f, -10f ), Vector3.zero, true );
		make( "highScoreManager" ).AddComponent<highScoreManager>();
		GameObject entry = make( "highScoreEntry" );
		highScoreEntryController hs = entry.AddComponent<highScoreEntryController>();
		label( "lblTitle", null, "NEW HIGH SCORE - ENTER YOUR INITIALS" );
		hs.lblScore = label( "lblScore", null, string.Empty );
		hs.lblInitials = label( "lblInitials", null, "A.." );
		GameObject first = null;
		// Character codes 'A' to 'Z' become btnA to btnZ, followed by btnDel and btnEnd: 28
		// buttons in this order.
		foreach( string name in Enumerable.Range( 'A', 26 ).Select( c => "btn" + (char)c ).Concat( new[] { "btnDel", "btnEnd" } ) )
		{
			// The pad version also sends OnButtonChanged when a button becomes selected; the
			// mobile version only reacts to clicks, through OnButtonClickedMobile.
			GameObject b = pad
				? button( name, null, entry, AnimationOrTween.Trigger.OnClick, "OnButtonClicked", AnimationOrTween.Trigger.OnSelectTrue, "OnButtonChanged" )
				: button( name, null, entry, AnimationOrTween.Trigger.OnClick, "OnButtonClickedMobile" );
			// first ends up as btnA, which becomes the default button; on the pad it is also made
			// UICamera's selected object straight away.
			if( first == null ) { first = b; }
			if( name == "btnEnd" ) { hs.endButton = b.GetComponent<UIButton>(); }
		}
		hs.defaultButton = first.GetComponent<UIButton>();
		if( pad ) { UICamera.selectedObject = first; }
	}
}

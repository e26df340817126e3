// The start of the game: a console program that does Unity's part. It sets up the engine
// stand-in (layers, platform, save folder, pad), builds the prefabs and registers the scene
// builders, loads splashScreen, then reads commands from standard input and runs frames at 60 per
// simulated second.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using UnityEngine;

public sealed class hostOptions
{
	public RuntimePlatform platform = RuntimePlatform.WindowsPlayer;
	public bool pad;
	public bool forcePlatform;
	public platformController.platformType forcedPlatform = platformController.platformType.ouyaConsole;
	public string dataDir = "gamedata";

	public static hostOptions parse( string[] args )
	{
		hostOptions o = new hostOptions();
		for( int i = 0; i < args.Length; i++ )
		{
			switch( args[i] )
			{
				case "--platform": o.platform = Enum.Parse<RuntimePlatform>( args[++i] ); break;
				case "--pad": o.pad = true; break;
				case "--force": o.forcePlatform = true; o.forcedPlatform = Enum.Parse<platformController.platformType>( args[++i] ); break;
				case "--data": o.dataDir = args[++i]; break;
				default: throw new ArgumentException( "unknown option " + args[i] );
			}
		}
		return o;
	}
}

public static class hostProgram
{
	// The project's input settings: the virtual buttons and axes the scripts read.
	static readonly string[] buttons = { "XBOX_A_BUTTON", "XBOX_B_BUTTON", "XBOX_BACK_BUTTON", "XBOX_START_BUTTON", "X360LB", "X360RB", "StartButton", "Fire1" };
	static readonly string[] axes = { "Horizontal", "Vertical", "X360LSHorizontal", "X360LSVertical", "X360RSHorizontal", "X360RSVertical" };
	static readonly string[] layers = { "PLAYER", "PLAYER_WEAPON", "ENEMY_SHIP", "ENEMY_WEAPON", "POWER_UP" };

	public static int Main( string[] args )
	{
		hostOptions options;
		try
		{
			options = hostOptions.parse( args );
		}
		catch( Exception e ) when( e is ArgumentException || e is IndexOutOfRangeException )
		{
			Console.Error.WriteLine( e.Message );
			Console.Error.WriteLine( "usage: host [--platform NAME] [--pad] [--force ouyaConsole|gameConsole|mobileTouch] [--data DIR]" );
			return 2;
		}
		start( options );
		string line;
		while( !Engine.quitRequested && ( line = Console.ReadLine() ) != null )
		{
			execute( line );
		}
		execute( "quit" );
		Console.WriteLine( "== quit ==" );
		return 0;
	}

	public static void start( hostOptions options )
	{
		Engine.layerNames[0] = "Default";
		for( int i = 0; i < layers.Length; i++ ) { Engine.layerNames[8 + i] = layers[i]; }
		Application.platform = options.platform;
		Directory.CreateDirectory( options.dataDir );
		Application.persistentDataPath = Path.GetFullPath( options.dataDir );
		Input.joystickNames = options.pad ? new[] { "Controller (XBOX 360 For Windows)" } : new string[0];
		hostScenes.register( options );
		Engine.LoadLevelNow( "splashScreen" );
	}

	// One command; problems are reported, not ignored.
	public static void execute( string line )
	{
		string[] w = line.Split( (char[])null, StringSplitOptions.RemoveEmptyEntries );
		if( w.Length == 0 || w[0].StartsWith( "#" ) || Engine.quitRequested ) { return; }
		try
		{
			switch( w[0] + "/" + w.Length )
			{
				case "wait/2": Engine.Run( number( w[1] ) ); break;
				case "down/2": Input.SetButton( buttonName( w[1] ), true ); break;
				case "up/2": Input.SetButton( buttonName( w[1] ), false ); break;
				case "axis/3": Input.SetAxis( known( axes, w[1], "axis" ), number( w[2] ) ); break;
				case "mouse/3": Input.SetMousePosition( number( w[1] ), number( w[2] ) ); break;
				case "touch/5": Input.SetTouch( int.Parse( w[1] ), number( w[2] ), number( w[3] ), touchPhase( w[4] ) ); break;
				case "click/2": widget( w[1] ).SendMessage( "OnClick" ); break;
				case "select/2": UICamera.selectedObject = widget( w[1] ); break;
				case "show/1": Console.Write( show() ); break;
				case "quit/1": Application.Quit(); Engine.Step(); break;
				default: Console.WriteLine( "? unknown command: " + line.Trim() ); break;
			}
		}
		catch( Exception e ) when( e is ArgumentException || e is FormatException )
		{
			Console.WriteLine( "? " + e.Message );
		}
	}

	static float number( string s ) { return float.Parse( s, CultureInfo.InvariantCulture ); }

	static string known( string[] names, string name, string what )
	{
		if( !names.Contains( name ) ) { throw new ArgumentException( "unknown " + what + " name: " + name ); }
		return name;
	}

	// A KeyCode name (A, F10, Escape, Mouse0, ...) or a virtual button.
	static string buttonName( string name )
	{
		KeyCode key;
		return Enum.TryParse( name, false, out key ) && !name.All( char.IsDigit ) ? key.ToString() : known( buttons, name, "key or button" );
	}

	static TouchPhase touchPhase( string s )
	{
		switch( s )
		{
			case "down": return TouchPhase.Began;
			case "move": return TouchPhase.Moved;
			case "up": return TouchPhase.Ended;
			default: throw new ArgumentException( "touch phase must be down, move or up: " + s );
		}
	}

	static GameObject widget( string name )
	{
		GameObject go = Engine.objects.FirstOrDefault( o => o.name == name && o.activeInHierarchy );
		if( go == null ) { throw new ArgumentException( "no active object named " + name ); }
		return go;
	}

	// What the player sees: the scene, the time, every visible label and sprite, then where the
	// main camera draws the player, the enemies and the pick-ups.
	public static string show()
	{
		StringWriter o = new StringWriter();
		o.WriteLine( "-- " + Application.loadedLevelName + " at " + Time.time.ToString( "F2", CultureInfo.InvariantCulture ) + " s" );
		List<string> sprites = new List<string>();
		foreach( GameObject go in Engine.objects.Where( visible ) )
		{
			UILabel l = go.GetComponent<UILabel>();
			if( l != null && l.enabled ) { o.WriteLine( "  " + go.name + ": " + l.text.Replace( "\n", "\\n" ) ); }
			UISprite s = go.GetComponent<UISprite>();
			if( s != null && s.enabled ) { sprites.Add( go.name ); }
		}
		if( sprites.Count > 0 ) { o.WriteLine( "  sprites: " + string.Join( " ", sprites ) ); }
		Camera cam = Camera.main;
		if( cam != null )
		{
			foreach( GameObject go in Engine.objects.Where( drawn ) )
			{
				Vector2? p = toScreen( cam, go.transform.position );
				if( p != null ) { o.WriteLine( "  " + go.name + " at " + p.Value.x.ToString( "F0", CultureInfo.InvariantCulture ) + "," + p.Value.y.ToString( "F0", CultureInfo.InvariantCulture ) ); }
			}
		}
		return o.ToString();
	}

	// The player, an enemy or a pick-up, active with its renderer on.
	static bool drawn( GameObject go )
	{
		Renderer r = go.GetComponent<Renderer>();
		return r != null && r.isVisible && ( go.GetComponent<playerController>() != null || go.GetComponent<alien_base>() != null || go.tag == "power_up" );
	}

	// A world point in screen pixels from the bottom left, the way Camera.ScreenToWorldPoint goes
	// the other way; null when it is behind the camera or off the screen.
	static Vector2? toScreen( Camera cam, Vector3 world )
	{
		Vector3 local = Quaternion.Inverse( cam.transform.rotation ) * ( world - cam.transform.position );
		if( local.z <= 0f ) { return null; }
		float halfH = (float)Math.Tan( cam.fieldOfView * 0.5f * Mathf.Deg2Rad ) * local.z;
		float halfW = halfH * Screen.width / Screen.height;
		Vector2 p = new Vector2( ( local.x / halfW + 1f ) * 0.5f * Screen.width, ( local.y / halfH + 1f ) * 0.5f * Screen.height );
		return p.x < 0f || p.x > Screen.width || p.y < 0f || p.y > Screen.height ? (Vector2?)null : p;
	}

	// Active, with no disabled UIPanel on it or above it.
	static bool visible( GameObject go )
	{
		if( !go.activeInHierarchy ) { return false; }
		for( Transform t = go.transform; t != null; t = t.parent )
		{
			UIPanel p = t.GetComponent<UIPanel>();
			if( p != null && !p.enabled ) { return false; }
		}
		return true;
	}
}

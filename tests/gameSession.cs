// Test helper: one fresh run of the game through the host, with its own save folder, the engine
// stand-in's state and the scripts' static fields reset, and a fixed random seed.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using UnityEngine;
using Xunit;
using Object = UnityEngine.Object;
using Random = UnityEngine.Random;

[assembly: CollectionBehavior( DisableTestParallelization = true )]

public sealed class gameSession : IDisposable
{
	static Dictionary<FieldInfo, object> s_Statics;
	public readonly string dataDir;

	// padScheme saves the pad control scheme (not asking at start-up) before the game starts.
	public gameSession( string args = "", bool cheat = false, bool padScheme = false )
	{
		resetStatics();
		Engine.Reset();
		Random.seed = 7;
		dataDir = Path.Combine( Path.GetTempPath(), "99waves-test-" + Guid.NewGuid().ToString( "N" ) );
		Directory.CreateDirectory( dataDir );
		if( cheat ) { File.WriteAllText( Path.Combine( dataDir, "iamabiggirliecheaterer" ), string.Empty ); }
		if( padScheme )
		{
			Application.persistentDataPath = dataDir;
			ES2.Save( win_Settings.WIN_XPAD, "game_Settings?tag=control_Scheme" );
			ES2.Save( false, "game_Settings?tag=askOnStartUp" );
		}
		string[] options = args.Split( ' ', StringSplitOptions.RemoveEmptyEntries );
		hostProgram.start( hostOptions.parse( options.Concat( new[] { "--data", dataDir } ).ToArray() ) );
	}

	// The scripts' and stand-ins' static fields as they were before the first game.
	static void resetStatics()
	{
		IEnumerable<FieldInfo> fields = new[] { typeof( gameController ).Assembly, typeof( ES2 ).Assembly }
			.SelectMany( a => a.GetTypes() ).Where( t => !t.ContainsGenericParameters )
			.SelectMany( t => t.GetFields( BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly ) )
			.Where( f => !f.IsInitOnly && !f.IsLiteral );
		if( s_Statics == null ) { s_Statics = fields.ToDictionary( f => f, f => f.GetValue( null ) ); }
		foreach( KeyValuePair<FieldInfo, object> f in s_Statics ) { f.Key.SetValue( null, f.Value ); }
	}

	public void run( params string[] commands )
	{
		foreach( string c in commands ) { hostProgram.execute( c ); }
	}

	public void wait( float seconds ) { Engine.Run( seconds ); }

	public static string[] press( string name ) { return new[] { "down " + name, "wait 0.1", "up " + name, "wait 0.1" }; }

	// A cheat key works only while the player is in play.
	public void skip( string key )
	{
		Assert.True( waitFor( () => gameController.instance.getPlayerTransform() != null, 5f ) );
		run( press( key ) );
	}

	// Runs frames until the condition holds; false after maxSeconds.
	public bool waitFor( Func<bool> condition, float maxSeconds, Action everyFrame = null )
	{
		for( float t = 0f; t < maxSeconds; t += Engine.frameStep )
		{
			if( condition() ) { return true; }
			if( everyFrame != null ) { everyFrame(); }
			Engine.Step();
		}
		return condition();
	}

	public static T find<T>() where T : Component { return (T)Object.FindObjectOfType( typeof( T ) ); }

	public static GameObject active( string name ) { return Engine.objects.FirstOrDefault( o => o.name == name && o.activeInHierarchy ); }

	public static string label( string name ) { return active( name ).GetComponent<UILabel>().text; }

	public static string scene { get { return Application.loadedLevelName; } }

	// The enemies that have finished teleporting in.
	public static alien_base[] liveEnemies()
	{
		return Engine.objects.Where( o => o.activeInHierarchy ).Select( o => o.GetComponent<alien_base>() )
			.Where( a => a != null && a.renderer.enabled ).ToArray();
	}

	// From the splash: hold the start input on the main menu until the game's first wave is on.
	public void startGame( string press = "down Mouse0", string release = "up Mouse0" )
	{
		Assert.True( waitFor( () => scene == "attractLoopGlobal", 10f ) );
		run( press );
		Assert.True( waitFor( () => scene == "mainGame", 20f ) );
		run( release );
		Assert.True( waitFor( () => label( "lblWaveNumber" ).Length > 0, 10f ) );
	}

	// A pad player: the right stick points at the nearest enemy in view (the player fires along it).
	public void aimAtNearest()
	{
		Transform player = gameController.instance.getPlayerTransform();
		alien_base target = player == null ? null : liveEnemies().OrderBy( a => ( a.transform.position - player.position ).sqrMagnitude ).FirstOrDefault();
		Vector3 d = target == null ? Vector3.zero : ( target.transform.position - player.position ).normalized;
		Input.SetAxis( "X360RSHorizontal", d.x );
		Input.SetAxis( "X360RSVertical", d.z );
	}

	public void Dispose()
	{
		Directory.Delete( dataDir, true );
		Assert.Empty( Engine.errors );
	}
}

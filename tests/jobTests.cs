// One test for each job in DESIGN.md, played through the host as a player would.
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Xunit;

public class jobTests
{
	/// <summary>
	/// Read on every use, so it gives whichever controller is gameController.instance in the
	/// current session.
	/// </summary>
	static gameController game { get { return gameController.instance; } }


	[Fact]
	public void start_fades_to_the_main_menu_or_to_the_control_menu_with_a_pad()
	{
		using( gameSession g = new gameSession() )
		{
			// The splash must still be up at 4 s and the main menu reached by 5 s, so the fade
			// lands between the two.
			g.wait( 4f );
			Assert.Equal( "splashScreen", gameSession.scene );
			g.wait( 1f );
			Assert.Equal( "attractLoopGlobal", gameSession.scene );
		}
		using( gameSession g = new gameSession( "--pad" ) )
		{
			// With a pad connected, the same 5 s ends on the control menu instead of the main
			// menu.
			g.wait( 5f );
			Assert.Equal( "controlMenu", gameSession.scene );
		}
	}

	[Fact]
	public void control_menu_saves_the_pad_choice_and_opens_the_main_menu()
	{
		using( gameSession g = new gameSession( "--pad" ) )
		{
			g.wait( 5f );
			// Ticking remember before choosing the Xbox pad must store the pad scheme and turn off
			// the start-up question, both read back from the saved game_Settings.
			g.run( "click cbRemember", "click btnX360" );
			g.wait( 1.5f );
			Assert.Equal( "attractLoopGlobal", gameSession.scene );
			Assert.Equal( win_Settings.WIN_XPAD, ES2.Load<int>( "game_Settings?tag=control_Scheme" ) );
			Assert.False( ES2.Load<bool>( "game_Settings?tag=askOnStartUp" ) );
		}
	}

	[Fact]
	public void attract_loop_cycles_its_pages_and_start_leads_to_the_game()
	{
		using( gameSession g = new gameSession() )
		{
			string[] pages = { "mainMenu", "howToPlay", "scoreTable", "highScores", "credits" };
			List<string> seen = new List<string>();
			int[] shownRows = new int[3];
			// The callback notes the first page in pages that is active and adds it only when it
			// differs from the last one noted, so six entries mean all five pages and then a
			// return to mainMenu.
			g.waitFor( () => seen.Count == 6, 90f, () => {
				string page = pages.FirstOrDefault( p => gameSession.active( p ) != null );
				if( page != null && ( seen.Count == 0 || seen.Last() != page ) ) { seen.Add( page ); }
				if( page == "highScores" )
				{
					int rows = Engine.objects.Count( o => o.name.StartsWith( "score" ) && o.activeInHierarchy && o.GetComponent<UILabel>().enabled );
					// Row counts map to a slot: none gives 0, one to nine gives 1 (4 becomes
					// Min(4, 1) = 1), and ten or more gives 2.
					shownRows[rows < 10 ? System.Math.Min( rows, 1 ) : 2] = 1;
				}
			} );
			Assert.Equal( pages.Concat( new[] { "mainMenu" } ), seen );
			Assert.Equal( new[] { 1, 1, 1 }, shownRows );	// the scores appear row by row

			List<string> scenes = new List<string>();
			g.run( "down Mouse0" );
			// The callback records the scene during the wait, so the loading screen has to show on
			// the way to the game.
			g.waitFor( () => gameSession.scene == "mainGame", 20f, () => scenes.Add( gameSession.scene ) );
			Assert.Contains( "loadingScreen", scenes );
			Assert.Equal( "mainGame", gameSession.scene );
		}
	}

	[Fact]
	public void a_wave_announces_its_kills_spawns_enemies_and_completes_into_the_next()
	{
		using( gameSession g = new gameSession( "--pad", padScheme: true ) )
		{
			// With the pad choice saved, the session reaches the main menu without the control
			// menu, and the pad's start button begins the game.
			Assert.True( g.waitFor( () => gameSession.scene == "attractLoopGlobal", 10f ) );
			g.run( "down XBOX_START_BUTTON" );
			Assert.True( g.waitFor( () => gameSession.scene == "mainGame", 20f ) );
			g.wait( 0.1f );
			Assert.Equal( "WAVE 1 INCOMING\n\n\nKILL 25 ENEMIES", gameSession.label( "lblGameOver" ) );
			Assert.True( g.waitFor( () => gameSession.liveEnemies().Length > 0, 10f ) );
			Assert.True( g.waitFor( () => platformController.curScore > 0, 20f, g.aimAtNearest ) );
			// The score label shows the score in ten digits with leading zeros, so 150 reads
			// 0000000150.
			Assert.Equal( platformController.curScore.ToString( "D10" ), gameSession.label( "lblScore" ) );
			// The counter must start with 00 and must not read 000/025, so right after the first
			// score it shows one to nine kills, such as 004/025.
			Assert.StartsWith( "[FF0000]KILLS [-][FFFFFF]00", gameSession.label( "lblWaveCounter" ) );
			Assert.DoesNotContain( "000/025", gameSession.label( "lblWaveCounter" ) );
			// After the 25th kill the label reads WAVE COMPLETE. About 2 s later it reads WAVE 2
			// INCOMING, and the wave number turns to 02 some 4.7 s after completion.
			Assert.True( g.waitFor( () => gameSession.label( "lblWaveCounter" ).Contains( "025/025" ), 90f, g.aimAtNearest ) );
			g.wait( 0.1f );
			Assert.Equal( "WAVE COMPLETE", gameSession.label( "lblGameOver" ) );
			g.wait( 2f );
			Assert.Equal( "WAVE 2 INCOMING\n\n\nKILL 25 ENEMIES", gameSession.label( "lblGameOver" ) );
			g.wait( 2.6f );
			Assert.Equal( "[FF0000]WAVE [-][FFFFFF]02[-]", gameSession.label( "lblWaveNumber" ) );
		}
	}

	[Fact]
	public void pick_ups_power_up_add_a_bomb_and_a_life_and_score()
	{
		using( gameSession g = new gameSession() )
		{
			g.startGame();
			Transform player = game.getPlayerTransform();
			playerController pc = player.GetComponent<playerController>();
			int score = platformController.curScore;

			// Each pick-up is spawned on the player, so it is collected at once. The three
			// together must add a level, a bomb, a life and 1500 points.
			SpawnUtility.Spawn( game.powerUpPrefab, player.position, Quaternion.identity );
			g.wait( 0.1f );
			Assert.Equal( 2, pc.getCurLevel() );
			SpawnUtility.Spawn( game.bombUpPrefab, player.position, Quaternion.identity );
			g.wait( 0.1f );
			Assert.Equal( 4, game.curSmartBombs );
			SpawnUtility.Spawn( game.oneUpPrefab, player.position, Quaternion.identity );
			g.wait( 0.1f );
			Assert.Equal( 4, game.curLives );
			Assert.Equal( score + 1500, platformController.curScore );
			Assert.Null( gameSession.active( "powerUp(Clone)" ) );
		}
	}

	[Fact]
	public void smart_bomb_clears_the_enemies_in_view_and_uses_a_bomb()
	{
		using( gameSession g = new gameSession() )
		{
			g.startGame();
			// The enemies alive just before the bomb are the ones it must clear, and at least two
			// are awaited so the count means something.
			Assert.True( g.waitFor( () => gameSession.liveEnemies().Length >= 2, 10f ) );
			alien_base[] inView = gameSession.liveEnemies();
			g.run( "down Mouse1" );
			// The bomb count falls from three, the start the bomb-up test's 4 implies, to two
			// within a second of the right mouse press.
			Assert.True( g.waitFor( () => game.curSmartBombs == 2, 1f ) );
			// Gone back to the pool (or already taken out again, teleporting in unseen).
			Assert.All( inView, a => Assert.False( a.gameObject.activeSelf && a.renderer.enabled ) );
			// The kill counter must equal the number of snapshotted enemies in three digits, so 5
			// reads 005.
			Assert.StartsWith( "[FF0000]KILLS [-][FFFFFF]" + inView.Length.ToString( "D3" ), gameSession.label( "lblWaveCounter" ) );
			Assert.Equal( 2, game.curSmartBombs );
			// The HUD's bombs object shows one enabled sprite for each bomb left.
			Assert.Equal( 2, gameSession.active( "bombs" ).transform.Cast<Transform>().Count( t => t.GetComponent<UISprite>().enabled ) );
		}
	}

	[Fact]
	public void death_costs_a_life_respawns_invulnerable_and_the_last_ends_the_game()
	{
		using( gameSession g = new gameSession() )
		{
			g.startGame();
			// Left idle, the player is killed within 60 s. While dead, getPlayerTransform gives
			// null, and a new player appears within 3 s.
			Assert.True( g.waitFor( () => game.curLives == 2, 60f ) );
			Assert.Null( game.getPlayerTransform() );
			Assert.True( g.waitFor( () => game.getPlayerTransform() != null, 3f ) );
			g.wait( 0.1f );
			// An empty matchingLayers list on the respawned player's Killable is how the test
			// checks invulnerability.
			Assert.Empty( game.getPlayerTransform().GetComponent<Killable>().matchingLayers );
			Assert.True( g.waitFor( () => LevelSettings.IsGameOver, 120f ) );
			g.wait( 0.1f );
			Assert.Equal( 0, game.curLives );
			Assert.Equal( "GAME OVER", gameSession.label( "lblGameOver" ) );
		}
	}

	[Fact]
	public void a_high_score_is_entered_saved_and_shown_on_the_high_score_page()
	{
		using( gameSession g = new gameSession( "--pad", padScheme: true ) )
		{
			g.startGame( "down XBOX_START_BUTTON", "up XBOX_START_BUTTON" );
			// More than 1000 beats the lowest entry of the default table, as the high score rule
			// test shows.
			Assert.True( g.waitFor( () => platformController.curScore > 1000, 60f, g.aimAtNearest ) );
			// Centring the right stick, which is the firing input in the pad drive test, leaves
			// the player to die, and the game then goes to the pad's high score entry scene.
			g.run( "axis X360RSHorizontal 0", "axis X360RSVertical 0" );
			Assert.True( g.waitFor( () => gameSession.scene == "highScoresOuya", 150f ) );
			int score = platformController.curScore;
			g.wait( 0.1f );
			// Selecting a letter button already shows it in the initials, so after two clicks and
			// one selection the label reads CDE.
			g.run( "select btnC", "click btnC", "select btnD", "click btnD", "select btnE" );
			Assert.Equal( "CDE", gameSession.label( "lblInitials" ) );
			g.run( "click btnE", "click btnEnd" );
			g.wait( 1f );
			Assert.Equal( "attractLoopGlobal", gameSession.scene );
			Assert.NotNull( gameSession.active( "highScores" ) );
			highScoreManager table = gameSession.find<highScoreManager>();
			// A score just over 1000 ranks last, at index 9. Its score10 label is padded on the
			// left with dots to 15 characters, so 1250 reads ...........1250.
			Assert.Equal( "CDE", table.Names[9] );
			Assert.Equal( score, table.Scores[9] );
			Assert.Equal( score.ToString().PadLeft( 15, '.' ), gameSession.label( "score10" ) );
		}
	}

	[Fact]
	public void cheat_mode_skips_waves_and_loses_no_life()
	{
		using( gameSession g = new gameSession( cheat: true ) )
		{
			g.startGame();
			// F10 jumps from wave 1 to the next multiple of ten, and 2 s later wave 11 is
			// announced.
			g.run( gameSession.press( "F10" ) );
			g.wait( 2f );
			Assert.StartsWith( "WAVE 11 INCOMING", gameSession.label( "lblGameOver" ) );
			g.wait( 2.6f );
			// Once that wave has started, F11 moves on by a single wave, to 12.
			g.run( gameSession.press( "F11" ) );
			g.wait( 2f );
			Assert.StartsWith( "WAVE 12 INCOMING", gameSession.label( "lblGameOver" ) );
			Assert.True( g.waitFor( () => game.getPlayerTransform() == null, 60f ) );	// hit by an enemy
			Assert.Equal( 3, game.curLives );
		}
	}

	[Fact]
	public void licence_check_refuses_on_android_and_the_demo_ends_after_wave_10()
	{
		// On Android the licence check fails, which turns on demo mode.
		using( gameSession g = new gameSession( "--platform Android --force mobileTouch", cheat: true ) )
		{
			g.startGame( "down StartButton", "up StartButton" );
			g.wait( 2f );
			Assert.False( lvlCheck.instance.isLicensed() );
			Assert.True( platformController.instance.isDemoMode );
			// Each F2 skip ends the current wave, and the 4.6 s wait lets the next one begin. Nine
			// skips reach wave 10 with the game still running, and skipping wave 10 ends the demo.
			for( int wave = 1; wave < 10; wave++ )
			{
				g.skip( "F2" );
				g.wait( 4.6f );
			}
			Assert.False( LevelSettings.IsGameOver );
			g.skip( "F2" );
			Assert.True( LevelSettings.IsGameOver );
			Assert.StartsWith( "DEMO VERSION", gameSession.label( "lblGameOver" ) );
		}
	}

	[Fact]
	public void each_input_scheme_moves_the_player_and_fires()
	{
		// Each row gives the session arguments, whether the pad choice is saved, the press that
		// starts the game and the inputs that move right and fire. The type argument is the input
		// script the game must pick.
		drive<consoleInput>( "", false, "down Mouse0", new[] { "down D", "mouse 900 360", "down Mouse0" } );
		drive<consoleInput>( "--pad", true, "down XBOX_START_BUTTON", new[] { "axis X360LSHorizontal 1", "axis X360RSHorizontal 1" } );
		drive<ouyaInput>( "--force ouyaConsole", false, "down StartButton", new[] { "axis Horizontal 1", "axis X360RSHorizontal 1" } );
		drive<mobileInput>( "--platform Android", false, "touch 1 640 400 down", new[] { "touch 2 160 160 down", "touch 2 260 160 move", "touch 3 1120 160 down", "touch 3 1220 160 move" } );
		drive<fakeMobileInput>( "--force mobileTouch", false, "down StartButton", new[] { "axis Horizontal 1", "axis X360RSHorizontal 1" } );
		// With one fake joypad unset, the other still shows the sticks (the session fails on any error).
		using( gameSession g = new gameSession( "--force mobileTouch" ) )
		{
			// The right fake joypad prefab is cleared before the game starts, so only the left one
			// can be made.
			platformController.instance.fakeRightJoypadPrefab = null;
			g.startGame( "down StartButton", "up StartButton" );
			g.run( "axis Horizontal 1", "down X360LB" );
			g.wait( 0.5f );
		}
	}

	static void drive<T>( string args, bool padScheme, string start, string[] moveAndFire ) where T : baseInput
	{
		using( gameSession g = new gameSession( args, padScheme: padScheme ) )
		{
			// The release is made from the press by swapping the word, so down Mouse0 becomes up
			// Mouse0.
			g.startGame( start, start.Replace( "down", "up" ) );
			Assert.IsType<T>( game.GetComponent<baseInput>() );
			Vector3 from = game.getPlayerTransform().position;
			g.run( moveAndFire );
			g.wait( 0.5f );
			// Half a second of input must move the player more than 10 units to the right and
			// leave at least one active bullet.
			Assert.True( game.getPlayerTransform().position.x > from.x + 10f );
			Assert.Contains( Engine.objects, o => o.activeInHierarchy && o.GetComponent<bulletScript>() != null );
		}
	}

	[Fact]
	public void completing_wave_99_wins_the_game()
	{
		using( gameSession g = new gameSession( cheat: true ) )
		{
			g.startGame();
			// Nine F10 skips go from wave 1 through 10, 20 and on to 90, then into wave 91. Eight
			// F11 skips then reach wave 99, and each 4.6 s wait covers the 4.5 s before the next
			// wave starts.
			for( int i = 0; i < 9; i++ )
			{
				g.skip( "F10" );
				g.wait( 4.6f );
			}
			for( int wave = 91; wave < 99; wave++ )
			{
				g.skip( "F11" );
				g.wait( 4.6f );
			}
			Assert.Equal( "[FF0000]WAVE [-][FFFFFF]99[-]", gameSession.label( "lblWaveNumber" ) );
			// Skipping wave 99 ends the game with the winning message instead of starting a new
			// wave.
			g.skip( "F11" );
			Assert.Equal( "CONGRATULATIONS\n\n\n\nYOU WON!!!!\n\nTHANKS FOR PLAYING!!!", gameSession.label( "lblGameOver" ) );
		}
	}
}

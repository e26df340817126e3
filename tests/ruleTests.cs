// The rules the jobs rest on, through the game's own classes in the host's scenes.
using System.Linq;
using System.Reflection;
using UnityEngine;
using Xunit;

public class ruleTests
{
	/// <summary>
	/// Reads a non-public instance field by reflection. A name with no such field makes GetField
	/// give null, and the GetValue call then throws and fails the test.
	/// </summary>
	static object field( object o, string name )
	{
		return o.GetType().GetField( name, BindingFlags.Instance | BindingFlags.NonPublic ).GetValue( o );
	}

	[Fact]
	public void high_score_table_inserts_in_order_ranks_ties_below_and_keeps_ten()
	{
		using( gameSession g = new gameSession() )
		{
			// Read on the splash, which has no manager: one is made with the table already loaded.
			Assert.Equal( 1000000, highScoreManager.instance.getHighScore() );
			g.wait( 5f );
			highScoreManager table = gameSession.find<highScoreManager>();
			// The lowest score in the default table is 1000, so only a greater score qualifies.
			Assert.False( table.isHighScore( 1000 ) );
			Assert.True( table.isHighScore( 1001 ) );
			// A tie is placed after the entry it equals, so TIE lands below WAV.
			table.addHighScore( "TIE", 500000 );
			Assert.Equal( new[] { "99.", "WAV", "TIE", "ES." }, table.Names.Take( 4 ) );
			// Each insertion drops the bottom entry, so after two of them the table still holds
			// ten and ends with 50000 and 25000.
			table.addHighScore( "NEW", 1000001 );
			Assert.Equal( "NEW", table.Names[0] );
			Assert.Equal( 1000001, table.getHighScore() );
			Assert.Equal( 10, table.Scores.Count );
			Assert.Equal( 10, table.Names.Count );
			Assert.Equal( new[] { 50000, 25000 }, table.Scores.Skip( 8 ) );
			table.addHighScore( "LOW", 5 );
			Assert.DoesNotContain( "LOW", table.Names );
		}
	}

	[Fact]
	public void wave_tables_kill_counts_power_up_waves_spawner_order_and_the_end_of_a_wave()
	{
		using( gameSession g = new gameSession() )
		{
			trigSpawnManager waves = new GameObject( "waves" ).AddComponent<trigSpawnManager>();
			int[] edges = { 2, 3, 10, 11, 20, 21, 30, 40, 41, 49, 50, 55, 60, 70, 75, 80, 90, 95, 99 };
			// Kill counts at the edges of the wave bands, paired by position: wave 2 needs 25,
			// wave 3 needs 35 and wave 99 needs 999.
			Assert.Equal( new[] { 25, 35, 100, 50, 200, 50, 25, 150, 22, 400, 450, 500, 550, 700, 800, 850, 900, 999, 999 }, edges.Select( waves.getWaveKillCount ) );
			int[] drops = { 5, 6, 10, 12, 13, 20, 21, 22, 75, 76, 77 };
			// Whether each wave spawns power-ups, paired the same way: wave 5 does and wave 6 does
			// not.
			Assert.Equal( new[] { true, false, true, true, false, false, false, true, false, true, true }, drops.Select( waves.waveSpawnsPowerUps ) );

			// Spawners are indexed by name, whatever order they were made in.
			Transform root = new GameObject( "root" ).transform;
			// The spawners are made in reverse, spawner03 first, so a lookup by creation order
			// would pick the wrong ones.
			TriggeredSpawner[] spawners = Enumerable.Range( 0, 4 ).Reverse()
				.Select( i => { GameObject s = new GameObject( "spawner0" + i ); s.transform.parent = root; return s.AddComponent<TriggeredSpawner>(); } ).ToArray();
			// Both diamond prefab fields point to one bare object, so wave 1 has something to
			// spawn.
			waves.alien_diamond_red = waves.alien_diamond_blue = new GameObject( "enemy" ).transform;
			waves.populateFrom( root );
			// Starting wave 1 returns its kill count and must enable only spawner01 and spawner03.
			Assert.Equal( 25, waves.startSpawningWave( 1 ) );
			Assert.Equal( new[] { "spawner01", "spawner03" }, spawners.Where( s => s.enabled ).Select( s => s.name ).OrderBy( n => n ) );
			// populateFrom must give every spawner a first child named after it with _listener
			// appended.
			Assert.All( spawners, s => Assert.Equal( s.name + "_listener", s.transform.GetChild( 0 ).name ) );
			waves.endSpawningWaves();
			Assert.All( spawners, s => Assert.False( s.enabled || s.codeTriggeredWave1.enableWave ) );
		}
	}

	[Fact]
	public void spawn_listener_sets_orbits_paths_and_difficulty_by_wave()
	{
		using( gameSession g = new gameSession( cheat: true ) )
		{
			g.startGame();
			trigSpawnManager waves = gameSession.find<trigSpawnManager>();
			trigSpawnListener listener = gameSession.find<trigSpawnListener>();
			Transform[] spawners = gameController.instance.waveSpawners.Cast<Transform>().ToArray();
			// Spawns the prefab at the origin and reports it to the listener as if the spawner at
			// that index had fired its first code trigger, then returns the enemy script.
			System.Func<Transform, int, alien_base> spawn = ( prefab, spawner ) => {
				Transform t = SpawnUtility.Spawn( prefab, Vector3.zero, Quaternion.identity );
				listener.ItemSpawned( spawners[spawner].GetComponent<TriggeredSpawner>(), TriggeredSpawner.EventType.CodeTriggered1, t );
				return t.GetComponent<alien_base>();
			};

			// Each row holds a spawner index, 1 for anticlockwise or 0 for clockwise, and the
			// expected minimum and maximum orbit distances. Spawner 7, for example, orbits
			// anticlockwise between 69 and 70.
			float[][] rings = { new[] { 3f, 0f, 59f, 60f }, new[] { 4f, 1f, 69f, 70f }, new[] { 7f, 1f, 69f, 70f }, new[] { 8f, 0f, 79f, 80f } };
			foreach( float[] ring in rings )
			{
				alien_cell cell = (alien_cell)spawn( waves.alien_cell, (int)ring[0] );
				Assert.Equal( ring[1] == 1f, cell.antiClockwise );
				Assert.Equal( new[] { ring[2], ring[3] }, new[] { cell.minDistTarget, cell.maxDistTarget } );
			}
			// The path follows the prefab and spawner index: ship 3 from spawner 11 takes
			// aiPathShip311.
			Assert.Equal( "aiPathShip311", ( (pathManager.pathDetails)field( spawn( waves.alien_ship3, 11 ), "curPath" ) ).pathName );
			Assert.Equal( "aiPathShip408", ( (pathManager.pathDetails)field( spawn( waves.alien_ship4, 8 ), "curPath" ) ).pathName );

			// Waves below 50 keep the base difficulty; from 50 speed rises, from 80 and 90 hit points double and triple.
			float baseSpeed = waves.alien_ufo1.GetComponent<alien_base>().moveSpeed;
			int baseHits = waves.alien_ufo1.GetComponent<Killable>().HitPoints;
			// Triples of wave number, expected move speed and expected hit points.
			float[] expected = { 40, baseSpeed, baseHits, 50, baseSpeed + 1f, baseHits, 80, baseSpeed + 4f, baseHits * 2, 90, baseSpeed + 5f, baseHits * 3 };
			for( int i = 0; i < expected.Length; i += 3 )
			{
				// F10 jumps to the next multiple of ten; the next wave starts 4.5 s later.
				while( true )
				{
					g.skip( "F10" );
					// After a skip the wave number reads as the multiple of ten, so for wave 40
					// the loop passes 10, 20 and 30 first.
					if( gameController.instance.getWaveNumber() == expected[i] ) { break; }
					g.wait( 4.6f );
				}
				alien_base ufo = spawn( waves.alien_ufo1, 0 );
				Assert.Equal( expected[i + 1], ufo.moveSpeed, 3 );
				Assert.Equal( (int)expected[i + 2], ufo.killableScript.HitPoints );
				g.wait( 4.6f );
			}
		}
	}

	[Fact]
	public void saved_pad_choice_without_a_pad_falls_back_to_keyboard_and_asks_again()
	{
		using( gameSession g = new gameSession( padScheme: true ) )
		{
			// The pad choice is saved but no joystick is connected, so the loaded settings fall
			// back to keyboard and mouse and ask again, while the saved value stays the pad.
			g.wait( 0.1f );
			win_Settings settings = platformController.instance.windows_Settings;
			Assert.Equal( win_Settings.WIN_KBM, settings.control_Scheme );
			Assert.True( settings.askOnStartUp );
			Assert.Equal( win_Settings.WIN_XPAD, ES2.Load<int>( "game_Settings?tag=control_Scheme" ) );
			Input.joystickNames = new[] { "pad" };
			settings.loadWinSettings();
			Assert.Equal( win_Settings.WIN_XPAD, settings.control_Scheme );
			Assert.False( settings.askOnStartUp );
		}
	}

	[Fact]
	public void enemy_level_up_keeps_fire_speeds_at_zero_or_more_and_speed_at_one_or_more()
	{
		using( gameSession g = new gameSession() )
		{
			GameObject go = new GameObject( "mine" );
			// AddComponent awakens a component only on an active object, so the speeds are set
			// before activation starts the scripts.
			go.SetActive( false );
			go.AddComponent<Killable>();
			alien_mine mine = go.AddComponent<alien_mine>();
			mine.minFireSpeed = 2f;
			mine.maxFireSpeed = 4f;
			mine.moveSpeed = 30f;
			go.SetActive( true );
			mine.levelUp( 3f );
			// Each expected value comes from the value set before activation, not from the
			// previous call. First call: 2−3 = −1 is raised to 0, 4−3 = 1 and 30+3 = 33. Second
			// call: 2+29.5 = 31.5, 4+29.5 = 33.5, and 30−29.5 = 0.5 is raised to 1.
			Assert.Equal( new[] { 0f, 1f, 33f }, new[] { mine.minFireSpeed, mine.maxFireSpeed, mine.moveSpeed } );
			mine.levelUp( -29.5f );
			Assert.Equal( new[] { 31.5f, 33.5f, 1f }, new[] { mine.minFireSpeed, mine.maxFireSpeed, mine.moveSpeed } );
		}
	}

	[Fact]
	public void player_power_up_caps_at_six_and_even_levels_fire_faster()
	{
		using( gameSession g = new gameSession() )
		{
			g.startGame();
			playerController player = gameController.instance.getPlayerTransform().GetComponent<playerController>();
			float[] rates = new float[7];
			// Five power-ups take the player from level 1 to 6, and the shot interval is stored
			// after each. A sixth must leave the level at 6.
			for( int level = 2; level <= 6; level++ )
			{
				player.powerUp();
				rates[level] = (float)field( player, "curShootSpeed" );
			}
			player.powerUp();
			Assert.Equal( 6, player.getCurLevel() );
			// Even levels shoot every 0.1/1.5 s, about 0.067 s, and odd levels every 0.1 s.
			Assert.Equal( new[] { 0.1f / 1.5f, 0.1f, 0.1f / 1.5f, 0.1f, 0.1f / 1.5f }, rates.Skip( 2 ) );
		}
	}

	[Fact]
	public void initials_delete_clears_a_letter_or_steps_back_from_an_empty_slot()
	{
		using( gameSession g = new gameSession() )
		{
			g.wait( 0.1f );
			Engine.LoadLevelNow( "highScoresMobile" );
			g.wait( 0.1f );
			// Pairs of a button and the expected initials, with a dot for an empty slot. Delete
			// clears the last letter, steps back from an empty slot, and changes nothing on three
			// dots.
			string[] steps = { "btnB", "B..", "btnC", "BC.", "btnDel", "B..", "btnDel", "...", "btnDel", "...", "btnX", "X..", "btnY", "XY.", "btnZ", "XYZ", "btnDel", "XY.", "btnW", "XYW" };
			for( int i = 0; i < steps.Length; i += 2 )
			{
				g.run( "click " + steps[i] );
				Assert.Equal( steps[i + 1], gameSession.label( "lblInitials" ) );
			}
		}
	}

	[Fact]
	public void world_bounds_check_and_clamp_each_axis()
	{
		using( gameSession g = new gameSession() )
		{
			gameController game = new GameObject( "game" ).AddComponent<gameController>();
			Assert.True( game.isInWorldBounds( new Vector3( 445f, 0f, -245f ) ) );
			Assert.False( game.isInWorldBounds( new Vector3( 445.5f, 0f, 0f ) ) );
			Assert.False( game.isInWorldBounds( new Vector3( 0f, 0f, -246f ) ) );
			// The bounds are ±445 on x and ±245 on z, and clamping leaves y alone: (500, 7, −300)
			// becomes (445, 7, −245).
			Vector3 p = new Vector3( 500f, 7f, -300f );
			// The clamp returns false when it had to move the point and true when the point was
			// already inside.
			Assert.False( game.moveWithinWorldBounds( ref p ) );
			Assert.Equal( new Vector3( 445f, 7f, -245f ), p );
			Assert.True( game.moveWithinWorldBounds( ref p ) );
			// The two-argument form clamps the position plus the move: (−440, 0, 240) + (−10, 0,
			// 10) = (−450, 0, 250), which becomes (−445, 0, 245).
			Assert.Equal( new Vector3( -445f, 0f, 245f ), game.moveWithinWorldBounds( new Vector3( -440f, 0f, 240f ), new Vector3( -10f, 0f, 10f ) ) );
		}
	}

	[Fact]
	public void score_listener_shows_the_value_and_keeps_the_score()
	{
		using( gameSession g = new gameSession() )
		{
			g.startGame();
			// The score label takes the value unpadded, and the same value becomes the current
			// score.
			gameSession.find<scoreListener>().UpdateValue( 1234 );
			Assert.Equal( "1234", gameSession.label( "lblScore" ) );
			Assert.Equal( 1234, platformController.curScore );
		}
	}

	[Fact]
	public void turret_flashes_its_hit_colour_when_shot()
	{
		using( gameSession g = new gameSession() )
		{
			g.startGame();
			gameController game = gameController.instance;
			Transform turret = SpawnUtility.Spawn( gameSession.find<trigSpawnManager>().alien_turret_normal, new Vector3( 200f, hostScenes.ARENA_Y, 100f ), Quaternion.identity );
			// Waiting 2 s first lets the newly spawned turret show its normal white before the
			// hit.
			g.wait( 2f );
			alien_turret script = turret.GetComponent<alien_turret>();
			Assert.Equal( Color.white, turret.renderer.material.color );
			// A player bullet fired at the turret from 10 units away.
			SpawnUtility.Spawn( game.getPlayerTransform().GetComponent<playerController>().bulletPrefab, turret.position - new Vector3( 0f, 0f, 10f ), Quaternion.identity );
			// Within 0.05 s the hit colour shows on both meshes, and 0.1 s later the turret is
			// white again.
			g.wait( 0.05f );
			Assert.Equal( script.hitColor, turret.renderer.material.color );
			Assert.Equal( script.hitColor, script.secondaryMesh.renderer.material.color );
			g.wait( 0.1f );
			Assert.Equal( Color.white, turret.renderer.material.color );
			// Despawned while still flashing, it comes back from the pool in its own colour.
			SpawnUtility.Spawn( game.getPlayerTransform().GetComponent<playerController>().bulletPrefab, turret.position - new Vector3( 0f, 0f, 10f ), Quaternion.identity );
			g.wait( 0.05f );
			// Despawning mid-flash and spawning again gives back the same instance, which must
			// return in white.
			SpawnUtility.Despawn( turret );
			Assert.Same( turret, SpawnUtility.Spawn( gameSession.find<trigSpawnManager>().alien_turret_normal, turret.position, Quaternion.identity ) );
			Assert.Equal( Color.white, turret.renderer.material.color );
		}
	}

	[Fact]
	public void a_homing_bullet_despawned_by_a_hit_and_reused_lives_its_whole_lifespan()
	{
		using( gameSession g = new gameSession( cheat: true ) )
		{
			g.startGame();
			trigSpawnManager waves = gameSession.find<trigSpawnManager>();
			Transform homingBullet = waves.alien_turret_homing.GetComponent<alien_base>().bulletPrefab;
			alien_base enemy = SpawnUtility.Spawn( waves.alien_diamond_red, new Vector3( 100f, hostScenes.ARENA_Y, 100f ), Quaternion.identity ).GetComponent<alien_base>();
			Transform mark = new GameObject( "mark" ).transform;
			mark.position = new Vector3( 100f, hostScenes.ARENA_Y, 150f );
			enemy.fireHomingMissile( homingBullet, 1f, 4f, mark );
			// The last active homing bullet in Engine.objects is taken as the one just fired.
			Transform bullet = Engine.objects.Last( o => o.activeInHierarchy && o.GetComponent<alien_bullet_homing>() != null ).transform;
			g.wait( 1f );
			// A hit despawns it, as the kit's Killable does; the next shot reuses it.
			SpawnUtility.Despawn( bullet );
			enemy.fireHomingMissile( homingBullet, 1f, 4f, mark );
			Assert.True( bullet.gameObject.activeSelf );
			g.wait( 3.5f );
			// The bullet is still alive 3.5 s after the refire and gone by 4.5 s, so its lifespan
			// counts from the reuse and not from the first firing 1 s earlier.
			Assert.True( bullet.gameObject.activeSelf );
			g.wait( 1f );
			Assert.False( bullet.gameObject.activeSelf );
		}
	}
}

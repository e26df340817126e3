// The host's prefabs: what the project's prefab assets would hold, built once under an inactive
// root kept across scene loads. Art and sound are blank placeholders (a renderer with a colour,
// a clip with a length); colliders are the engine stand-in's trigger spheres.
using System.Collections.Generic;
using UnityEngine;

public sealed class hostPrefabs
{
	/// <summary>
	/// Layer numbers looked up by every constructor call and shared statically; they read 0 until a
	/// hostPrefabs has been built, and each later construction overwrites them with the same
	/// lookups.
	/// </summary>
	public static int PLAYER, PLAYER_WEAPON, ENEMY_SHIP, ENEMY_WEAPON, POWER_UP;

	public Transform player, playerBullet, alienBullet, homingBullet, spawnFX, enemyExplosion, playerExplosion;
	public Transform powerUp, bombUp, oneUp, starTile;
	public GameObject audioManager, licenceCheck, leftStick, rightStick, leftButton, rightButton;
	/// <summary>
	/// Enemy prefabs keyed by the name passed to enemy(); a repeated name replaces the earlier
	/// entry. hostScenes.mainGame fills trigSpawnManager's Transform fields by looking up each
	/// field's name here.
	/// </summary>
	public readonly Dictionary<string, Transform> enemies = new Dictionary<string, Transform>();

	readonly Transform root;

	public hostPrefabs()
	{
		PLAYER = LayerMask.NameToLayer( "PLAYER" );
		PLAYER_WEAPON = LayerMask.NameToLayer( "PLAYER_WEAPON" );
		ENEMY_SHIP = LayerMask.NameToLayer( "ENEMY_SHIP" );
		ENEMY_WEAPON = LayerMask.NameToLayer( "ENEMY_WEAPON" );
		POWER_UP = LayerMask.NameToLayer( "POWER_UP" );

		GameObject holder = new GameObject( "prefabs" );
		// Deactivated before any child is added, so every template under it is created already
		// inactive in the hierarchy.
		holder.SetActive( false );
		Object.DontDestroyOnLoad( holder );
		root = holder.transform;

		// The player and the enemies built below copy spawnFX and the explosion references, so
		// these must be assigned first; radius 0 gives them no collider.
		spawnFX = part( "teleportFX", 0, 0f, Color.white ).transform;
		enemyExplosion = part( "pixelSplosion", 0, 0f, Color.yellow ).AddComponent<pixelSplosion>().transform;
		playerExplosion = part( "playerSplosion", 0, 0f, Color.white ).AddComponent<playerSplosion>().transform;
		starTile = part( "starTile", 0, 0f, Color.white ).transform;

		playerBullet = bullet<bulletScript>( "playerBullet", PLAYER_WEAPON, ENEMY_SHIP );
		// Bit mask with only the ENEMY_SHIP layer set; for a layer number of 9 it would be 1 << 9
		// = 512.
		playerBullet.GetComponent<bulletScript>().layerMask = 1 << ENEMY_SHIP;
		alienBullet = bullet<alien_bullet>( "alienBullet", ENEMY_WEAPON, PLAYER );
		homingBullet = bullet<alien_bullet_homing>( "alienHomingBullet", ENEMY_WEAPON, PLAYER );
		homingBullet.gameObject.tag = "homing_bullet";

		buildPlayer();

		enemy<alien_diamond>( "alien_diamond_red", 100, 1, 40f, null, Color.red );
		enemy<alien_diamond>( "alien_diamond_blue", 100, 1, 45f, null, new Color( 0f, 0f, 1f ) );
		enemy<alien_mine>( "alien_mine", 50, 1, 30f, null, Color.gray );
		enemy<alien_ufo1>( "alien_ufo1", 150, 2, 35f, alienBullet, Color.white );
		enemy<alien_ufo2>( "alien_ufo2", 200, 2, 40f, alienBullet, Color.white );
		enemy<alien_ufo1>( "alien_ufo3", 250, 2, 35f, homingBullet, Color.yellow );
		enemy<alien_cell>( "alien_cell", 150, 2, 30f, alienBullet, new Color( 0f, 1f, 0f ) );
		enemy<alien_ufo2>( "alien_saucer", 300, 3, 45f, homingBullet, Color.gray );
		enemy<alien_ufo1>( "alien_ship2", 200, 2, 50f, null, Color.red );
		// enemy() returns the added component, so per-type fields such as turnDamping can be set
		// on the result.
		enemy<alien_ship3>( "alien_ship3", 250, 3, 60f, alienBullet, Color.white ).turnDamping = 3f;
		enemy<alien_ship4>( "alien_ship4", 250, 3, 70f, alienBullet, Color.yellow ).turnDamping = 3f;
		turret( "alien_turret_normal", alienBullet );
		turret( "alien_turret_homing", homingBullet );

		powerUp = pickUp<powerUp>( "powerUp" );
		bombUp = pickUp<bombPickUp>( "bombUp" );
		oneUp = pickUp<oneUpPickUp>( "oneUp" );

		audioManager = make( "audioManager" );
		gameAudioManager gam = audioManager.AddComponent<gameAudioManager>();
		gam.playerShootSound = clip( "playerShoot" ); gam.enemyShootSound = clip( "enemyShoot" );
		gam.enemyDeathSound = clip( "enemyDeath" ); gam.playerDeathSound = clip( "playerDeath" );
		gam.enemyHitSound = clip( "enemyHit" ); gam.enemyHomingShootSound = clip( "enemyHomingShoot" );
		gam.enemyBeamIn = clip( "enemyBeamIn" ); gam.smartBombSound = clip( "smartBomb" );
		gam.waveCompleteSound = clip( "waveComplete" ); gam.waveStartSound = clip( "waveStart" );
		gam.playerDeathJingle = clip( "playerDeathJingle" ); gam.gameOverJingle = clip( "gameOverJingle" );

		licenceCheck = make( "lvlCheck" );
		licenceCheck.AddComponent<lvlCheck>();

		// Touch sticks and buttons, zones in screen pixels at the bottom corners.
		leftStick = make( "leftStick" );
		EasyJoystick stick = leftStick.AddComponent<EasyJoystick>();
		stick.zoneCentre = new Vector2( 160f, 160f );
		rightStick = make( "rightStick" );
		stick = rightStick.AddComponent<EasyJoystick>();
		// Screen.width is read once, here, so the right-hand zones mirror the left ones for the
		// screen width at construction; a later resize does not move them.
		stick.zoneCentre = new Vector2( Screen.width - 160f, 160f );
		leftButton = make( "leftButton" );
		leftButton.AddComponent<EasyButton>().zone = new Rect( 40f, 320f, 160f, 120f );
		rightButton = make( "rightButton" );
		rightButton.AddComponent<EasyButton>().zone = new Rect( Screen.width - 200f, 320f, 160f, 120f );
	}

	/// <summary>
	/// When no parent is given, the parent stays unset and the object is left at the top level;
	/// hostScenes builds its scene objects through this too.
	/// </summary>
	public static GameObject make( string name, Transform parent = null )
	{
		GameObject go = new GameObject( name );
		if( parent != null ) { go.transform.parent = parent; }
		return go;
	}

	/// <summary>
	/// A one-argument call such as make("audioManager") binds to this overload rather than the
	/// static one, because C# prefers the candidate that needs no optional parameter filled in;
	/// two-argument calls reach the static method.
	/// </summary>
	GameObject make( string name ) { return make( name, root ); }

	// A prefab with a placeholder renderer, and a trigger sphere when radius > 0.
	GameObject part( string name, int layer, float radius, Color colour )
	{
		GameObject go = make( name );
		go.layer = layer;
		// A new Material for each part, so the prefabs never share one colour object.
		go.AddComponent<Renderer>().sharedMaterial = new Material { color = colour };
		if( radius > 0f ) { go.AddComponent<Collider>().radius = radius; }
		return go;
	}

	static AudioClip clip( string name ) { return new AudioClip { name = name, length = 0.25f }; }

	/// <summary>
	/// Adds a Killable that the hurtBy layer can damage; callers add further layers to
	/// matchingLayers when more than one should hurt it.
	/// </summary>
	static Killable killable( GameObject go, int hitPoints, int hurtBy )
	{
		Killable k = go.AddComponent<Killable>();
		k.HitPoints = hitPoints;
		k.matchingLayers.Add( hurtBy );
		return k;
	}

	Transform bullet<T>( string name, int layer, int hurtBy ) where T : Component
	{
		GameObject go = part( name, layer, 1.5f, Color.white );
		killable( go, 1, hurtBy );
		go.AddComponent<T>();
		return go.transform;
	}

	void buildPlayer()
	{
		GameObject go = part( "player", PLAYER, 5f, Color.white );
		go.tag = "Player";
		Killable k = killable( go, 1, ENEMY_SHIP );
		// The player takes damage from both enemy layers, enemy ships and enemy weapons.
		k.matchingLayers.Add( ENEMY_WEAPON );
		k.explosionPrefab = playerExplosion;
		GameObject turret = make( "turret", go.transform );
		turret.AddComponent<Renderer>();
		playerController pc = go.AddComponent<playerController>();
		pc.turretModel = turret.transform;
		// Guns come in mirrored pairs on the turret: x ±2 with no yaw, then ±3 at ±10 degrees and
		// ±4 at ±20 degrees for the L3 and L5 sets, each 4 units ahead along the turret's local z.
		pc.leftGun = gun( "leftGun", turret.transform, -2f, 0f );
		pc.rightGun = gun( "rightGun", turret.transform, 2f, 0f );
		pc.leftGunL3 = gun( "leftGunL3", turret.transform, -3f, -10f );
		pc.rightGunL3 = gun( "rightGunL3", turret.transform, 3f, 10f );
		pc.leftGunL5 = gun( "leftGunL5", turret.transform, -4f, -20f );
		pc.rightGunL5 = gun( "rightGunL5", turret.transform, 4f, 20f );
		pc.bulletPrefab = playerBullet;
		player = go.transform;
	}

	static Transform gun( string name, Transform turret, float x, float yaw )
	{
		Transform t = make( name, turret ).transform;
		t.localPosition = new Vector3( x, 0f, 4f );
		t.localRotation = Quaternion.Euler( 0f, yaw, 0f );
		return t;
	}

	/// <summary>
	/// Shared enemy template: a 6-radius trigger on ENEMY_SHIP with a Rigidbody, damaged by
	/// PLAYER_WEAPON, exploding with enemyExplosion, with the same fire timing and bullet speed for
	/// every type.
	/// </summary>
	T enemy<T>( string name, int score, int hitPoints, float moveSpeed, Transform bulletPrefab, Color colour ) where T : alien_base
	{
		GameObject go = part( name, ENEMY_SHIP, 6f, colour );
		go.AddComponent<Rigidbody>();
		killable( go, hitPoints, PLAYER_WEAPON ).explosionPrefab = enemyExplosion;
		T alien = go.AddComponent<T>();
		alien.Score = score;
		alien.moveSpeed = moveSpeed;
		alien.spawnFX = spawnFX;
		alien.bulletPrefab = bulletPrefab;
		alien.minFireSpeed = 2f;
		alien.maxFireSpeed = 4f;
		alien.bulletSpeed = 60f;
		alien.homingBulletAge = 4f;
		enemies[name] = go.transform;
		return alien;
	}

	void turret( string name, Transform bulletPrefab )
	{
		// Turrets are enemies with move speed 0, worth 300 with 5 hit points; hitColor and a child
		// gun renderer are added on top.
		alien_turret t = enemy<alien_turret>( name, 300, 5, 0f, bulletPrefab, Color.white );
		t.hitColor = Color.red;
		GameObject gunMesh = make( "turretGun", t.transform );
		gunMesh.AddComponent<Renderer>().sharedMaterial = new Material { color = Color.white };
		t.secondaryMesh = gunMesh.transform;
	}

	// Only the player (layer PLAYER) collects a pick-up.
	Transform pickUp<T>( string name ) where T : MonoBehaviour
	{
		GameObject go = part( name, POWER_UP, 5f, Color.yellow );
		go.tag = "power_up";
		go.AddComponent<T>();
		// Neither part() nor this method adds a TriggeredDespawner, so one must be on the object
		// once T has been added; otherwise GetComponent gives null and this line throws.
		go.GetComponent<TriggeredDespawner>().triggerLayers.Add( PLAYER );
		return go.transform;
	}
}

/*
 * Base behaviour for pooled enemies: Awake records the inspector's fire timing, move speed and hit
 * points, and Start and OnSpawned restore them so each reuse starts from those values. OnSpawned
 * hides the enemy, spawns the beam-in effect and starts a timer. Update then reveals the enemy
 * after spawnFXDuration and sets isInitialised, which gates subclass movement and kill reporting.
 * levelUp and hitUp scale the stats from the recorded values, and the fire methods spawn bullets
 * through SpawnUtility.
 */
using UnityEngine;

public class alien_base : MonoBehaviour {

	public float moveSpeed = 50f, targetTolerance = 0.5f;
	public Transform spawnFX;
	public int Score;
	public Transform bulletPrefab;
	public float minFireSpeed, maxFireSpeed, bulletSpeed, homingBulletAge;
	public gameController gameControl;
    public Killable killableScript;
	
	protected bool isInitialised;
	protected Rigidbody thisRB;
	protected Transform thisTransform;
	
	private float spawnTime, spawnFXDuration = 1.88f;
	private float baseMinFireSpeed, baseMaxFireSpeed, baseMoveSpeed;
	private int baseHitPoints;
	private bool spawnTransitionComplete=true;
	private Transform childMesh;
	
	public virtual void Awake() {
		gameControl = gameController.instance;
		thisRB = rigidbody;
		thisTransform = transform;
        killableScript = GetComponent<Killable>();
		
		// more cludging...
		baseMinFireSpeed = minFireSpeed;
		baseMaxFireSpeed = maxFireSpeed;
		baseMoveSpeed = moveSpeed;
        baseHitPoints = killableScript.HitPoints;
	}
	
	// Initialisation - called at first frame update after object creation
	public virtual void Start() {
		// This is clunky - sorry.
		minFireSpeed = baseMinFireSpeed;
		maxFireSpeed = baseMaxFireSpeed;
		moveSpeed = baseMoveSpeed;
        killableScript.HitPoints = baseHitPoints;
		
		// Only the first child is treated as the extra mesh that is hidden and shown along with
		// the main renderer.
		if( thisTransform.childCount > 0 ) {
			childMesh = thisTransform.GetChild(0);
		}
		
		// Turn off renderers and colliders when SpawnUtility is using the object
		renderer.enabled = false;
		collider.enabled = false;
		if( childMesh != null ) {
			childMesh.renderer.enabled = false;
		}
	}
	
	public virtual void GO() {
		if( spawnTransitionComplete ) {
			isInitialised = true;
		} else {
		}
	}
	
	// Called when the enemy is killed or despawned
	public virtual void OnDisable() {
		if( enabled ) {
			// isInitialised becomes true only once the beam-in finishes, so an enemy disabled
			// during its transition is not reported to gameControl.
			if( isInitialised ) {
				gameControl.killMade( this );
			}
			isInitialised = false;	
		}
	}
	
	// Helper - delayed GO
	private void delayedGO() {
		isInitialised = true;
	}
	
	// Fires missile
	public virtual void fireMissile( Transform bulletPrefab, float bulletSpeed, Vector3 fireAt ) {
		// fireAt goes to fireToward as the heading that is multiplied by speed each frame, so
		// callers pass a normalised direction rather than a point.
		Transform bulletTransform = SpawnUtility.Spawn( bulletPrefab, thisTransform.position, thisTransform.rotation );
        gameAudioManager.instance.playEnemyShootSound();
		alien_bullet bullet = bulletTransform.GetComponent <alien_bullet>();
		bullet.moveSpeed = bulletSpeed;
		bullet.fireToward( fireAt );
	}
	public virtual void fireHomingMissile( Transform bulletPrefab, float bulletSpeed, float homingBulletAge, Transform fireAt ) {
		Transform bulletTransform = SpawnUtility.Spawn( bulletPrefab, thisTransform.position, thisTransform.rotation );
        gameAudioManager.instance.playEnemyHomingShootSound();
		alien_bullet_homing bullet = bulletTransform.GetComponent <alien_bullet_homing>();
		bullet.moveSpeed = bulletSpeed;
		bullet.lifeSpan = homingBulletAge;
		bullet.fireAt( fireAt );
	}
	
	// When SpawnUtility.Spawn() is called...	
	public virtual void OnSpawned() {
		minFireSpeed = baseMinFireSpeed;
		maxFireSpeed = baseMaxFireSpeed;
		moveSpeed = baseMoveSpeed;
        killableScript.HitPoints = baseHitPoints;

		// IntialState
		renderer.enabled = false;
		collider.enabled = false;
		if( childMesh != null ) {
			childMesh.renderer.enabled = false;
		}

		// Spawn fx object
		SpawnUtility.Spawn ( spawnFX, transform.position, transform.rotation );
        gameAudioManager.instance.playTeleportSound();
		
		// Setup spawn transition timer
		spawnTime = 0.0f;
		// Clearing the flag restarts the reveal in Update; until it fires, renderer and collider
		// stay off.
		spawnTransitionComplete = false;
	}
	
	// Check spawn transasition timing and run timer
	public virtual void Update() {
		if( !spawnTransitionComplete ) {
			spawnTime += Time.deltaTime;
			// At 60 frames per second, deltaTime is about 0.0167, so spawnTime passes 1.88 on
			// roughly the 113th frame.
			if( spawnTime > spawnFXDuration ) {
				isInitialised = true;
				spawnTransitionComplete = true;
				renderer.enabled = true;
				collider.enabled = true;
				if( childMesh != null ) {
					childMesh.renderer.enabled = true;
				}
			}
		}
	}
	
	// Difficulty level up call
	public void levelUp( float levelModifier ) {
		// Enemy fire speed difficulty
		minFireSpeed = baseMinFireSpeed - levelModifier;
		if( minFireSpeed < 0 ) {
			minFireSpeed = 0;	
		}
		maxFireSpeed = baseMaxFireSpeed - levelModifier;
		if( maxFireSpeed < 0 ) {
			maxFireSpeed = 0;	
		}
		// Enemy harder to avoid difficulty
		moveSpeed = baseMoveSpeed + levelModifier;
		if( moveSpeed < 1.0f ) {
			moveSpeed = 1.0f;
		}
	}
    public void hitUp(int modifier)
    {
        // Scales the recorded value, so repeated calls don't compound; a base of 3 with a modifier
        // of 2 gives 6.
        killableScript.HitPoints = baseHitPoints * modifier;
    }
}

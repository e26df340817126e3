using UnityEngine;

/// <summary>
/// Tracks the player, then stops turning and fires a straight burst along its facing, resuming
/// tracking a second later.
/// </summary>
public class alien_turret : alien_base {
	
	public int fireBurstCount = 10;
	public float burstFireRate = 0.1f;
	public float turnDamping = 6f;
	public Color hitColor;
	public Transform secondaryMesh;
	
	private bool bDoFlash = true;
	private bool isTrackingPlayer = true;
	private int burstCounter;
	private Transform playerTransform;
	private Color normColor;
	private bool isHomingBullet;
	private int playerWLayer;
	private Renderer thisRenderer;
	private Renderer secondaryRenderer;
	
	// Initialisation - called at first frame update after object creation
	public override void Start() {
		base.Start();
		
		if( bulletPrefab != null && bulletPrefab.gameObject.tag == "homing_bullet" ) {
			isHomingBullet = true;
		}
		
		thisRenderer = transform.renderer;
		// Hit flashing is turned off when the material has no color property.
		if( thisRenderer.material.HasProperty( "_Color" ) ) {
			normColor = thisRenderer.material.color;
		} else {
			bDoFlash = false;
		}
		if( secondaryMesh != null ) {
			secondaryRenderer = secondaryMesh.renderer;
		} else {
			secondaryRenderer = null;
		}
		
		playerWLayer = LayerMask.NameToLayer("PLAYER_WEAPON");
		
		if( bulletPrefab != null && bulletPrefab.gameObject.tag == "homing_bullet" ) {
			isHomingBullet = true;
		}
	}
	
	// When collided with - flash and play the hit sound
	void OnTriggerEnter( Collider other ) {
		if( (other.gameObject.layer == playerWLayer) ) {
			if( bDoFlash ) {
				thisRenderer.material.color = hitColor;
                if (secondaryRenderer != null)
                {
                    secondaryRenderer.material.color = hitColor;
                }
				
				// Colour is restored after 0.1 seconds.
				Invoke( "resetFlash", 0.1f );
			}
            gameAudioManager.instance.playEnemyHitSound();
		}
	}
	
	private void resetFlash() {
		thisRenderer.material.color = normColor;
		if( secondaryRenderer != null ) {
			secondaryRenderer.material.color = normColor;
		}
	}
	
	// Called every frame update
	public override void Update() {
		// Call on base class
		base.Update();
		
		// Aim at the player
		if( isInitialised && isTrackingPlayer ) {
			Vector3 playerPos = gameControl.getPlayerPos();
			Quaternion newRot = Quaternion.LookRotation(playerPos - thisTransform.position);
            thisTransform.rotation = Quaternion.Slerp(thisTransform.rotation, newRot, Time.deltaTime * turnDamping);
		}
	}

	// When SpawnUtility.Spawn() is called...	
	public override void OnSpawned() {
		base.OnSpawned ();
		playerTransform = gameControl.getPlayerTransform();
		if( bulletPrefab != null ) {
			// The interval is padded by the burst length so bursts do not overlap, e.g. 10 shots
			// at 0.1 seconds adds 1 second.
			InvokeRepeating( "fireWeapon",Random.Range( minFireSpeed+burstFireRate*fireBurstCount,maxFireSpeed+burstFireRate*fireBurstCount ), Random.Range (minFireSpeed+burstFireRate*fireBurstCount,maxFireSpeed+burstFireRate*fireBurstCount) );
		}
	}
	
	// Called when the enemy is killed or despawned
	public override void OnDisable() {
		if( enabled ) {
			// Stop firing
            isTrackingPlayer = true;
			// Cancels every pending call, including burst, flash and tracking timers, so none run
			// on a pooled turret; a pending flash reset is done first so it comes back unflashed.
			if( IsInvoking( "resetFlash" ) ) { resetFlash(); }
			CancelInvoke();
			// Call on parent class to release control back
			base.OnDisable();
		}
	}
	
	// Helper - responsible for firing each individual bullet in a burst
	private void fireBurst() {
		Vector3 trackTarget = thisTransform.forward;
		trackTarget.Normalize();
		base.fireMissile( bulletPrefab, bulletSpeed, trackTarget );
		burstCounter++;
		// The counter is checked after it is increased, so a burst fires fireBurstCount shots.
		if( burstCounter >= fireBurstCount ) {
			CancelInvoke("fireBurst");
			Invoke ("startTracking", 1.0f);
		}
	}
	
	// Helper - used to re-aquire player tracking after a burst has finished
	private void startTracking() {
		isTrackingPlayer = true;
	}
	
	// Helper - call appropriate fireWeapon method
	private void fireWeapon() {
		// Bullet is fired to where the turret is aimed
		if( !isHomingBullet ) {
			burstCounter = 0;
			// The aim is frozen for the whole burst so every shot goes the same way.
			isTrackingPlayer = false;
			InvokeRepeating ("fireBurst", burstFireRate, burstFireRate);
		} else if ( playerTransform != null ) {
			base.fireHomingMissile( bulletPrefab, bulletSpeed, homingBulletAge, playerTransform );
		}
	}
}

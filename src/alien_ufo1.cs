using UnityEngine;

/// <summary>
/// Heads directly at the player with per-frame jitter and fires at a random fixed interval.
/// </summary>
public class alien_ufo1 : alien_base {
	
	private Transform playerTransform;
	private bool isHomingBullet;
	
	// Initialisation - called at first frame update after object creation
	public override void Start() {
		base.Start();
		if( bulletPrefab != null && bulletPrefab.gameObject.tag == "homing_bullet" ) {
			isHomingBullet = true;
		}
	}
	
	// Called every frame update
	public override void Update() {
		// Call on base class
		base.Update();
		
		// Aim at the player
		if( isInitialised ) {
			Vector3 trackTarget = gameControl.getPlayerPos() - thisTransform.position;
			trackTarget.Normalize();
			trackTarget += new Vector3 (Random.Range (-targetTolerance, targetTolerance), 0f, Random.Range (-targetTolerance, targetTolerance));
			// The jitter is added after normalising, so speed can exceed moveSpeed by the jitter
			// amount.
			trackTarget = thisTransform.position + (trackTarget * moveSpeed * Time.deltaTime);
			gameControl.moveWithinWorldBounds(ref trackTarget);
            thisTransform.position = trackTarget;
		}
	}
	
	// When SpawnUtility.Spawn() is called...	
	public override void OnSpawned() {
		base.OnSpawned ();
		playerTransform = gameControl.getPlayerTransform();
		if( bulletPrefab != null ) {
			// The delay and the repeat interval are drawn separately, and the interval stays fixed
			// until the next spawn.
			InvokeRepeating( "fireWeapon",Random.Range( minFireSpeed,maxFireSpeed ), Random.Range (minFireSpeed,maxFireSpeed) );
		}
	}
	
	// Called when the enemy is killed or despawned
	public override void OnDisable() {
		// Stop firing
		CancelInvoke("fireWeapon");
		// Call on parent class to release control back
		base.OnDisable();
	}
	
	// Helper - call appropriate fireWeapon method
	private void fireWeapon() {
		if( !isHomingBullet ) {
			Vector3 trackTarget = gameControl.getPlayerPos() - thisTransform.position;
			trackTarget.Normalize();
			base.fireMissile( bulletPrefab, bulletSpeed, trackTarget );
		} else if ( playerTransform != null ) {
			base.fireHomingMissile( bulletPrefab, bulletSpeed, homingBulletAge, playerTransform );
		}
	}
}

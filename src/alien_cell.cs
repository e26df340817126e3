using UnityEngine;

/// <summary>
/// Holds a ring between minDistTarget and maxDistTarget around the world centre, orbiting while
/// inside it, and fires at the player.
/// </summary>
public class alien_cell : alien_base {
	
	public float minDistTarget = 20f, maxDistTarget = 80f;
	public bool antiClockwise;
	
	private float fireTime,fireTimer;
	private Transform playerTransform;
	
	public bool lookAtTarget;
	private bool isHomingBullet;
	
	// Initialisation - called at first frame update after object creation
	public override void Start() {
		base.Start();
		// Bullet type is decided from the prefab tag, so a homing prefab must be tagged
		// homing_bullet.
		if( bulletPrefab != null && bulletPrefab.gameObject.tag == "homing_bullet" ) {
			isHomingBullet = true;
		}
	}

	// Called every frame update
	public override void Update() {
		base.Update();
		
		if( isInitialised ) {
			// Track target
			Vector3 trackTarget = gameControl.getWorldCentre() - thisTransform.position;
			
			// Get distance to target and normalise co-ords.
			float distance = trackTarget.magnitude;
			trackTarget.Normalize();
			
			// Decide how to move - too close, too far away or rotate whilst at optimal distance
			if( distance < minDistTarget ) {
				// Move backwards
				trackTarget = -trackTarget - new Vector3 (Random.Range (-targetTolerance, targetTolerance), 0f, Random.Range (-targetTolerance, targetTolerance));
				thisTransform.position = gameControl.moveWithinWorldBounds(thisTransform.position, trackTarget * moveSpeed * Time.deltaTime);
			} else if ( distance > maxDistTarget ) {
				// Move forwards
				trackTarget = trackTarget + new Vector3 (Random.Range (-targetTolerance, targetTolerance), 0f, Random.Range (-targetTolerance, targetTolerance));
				thisTransform.position = gameControl.moveWithinWorldBounds(thisTransform.position, trackTarget * moveSpeed * Time.deltaTime);
			} else {
				// Rotate around
				float rotateSpeed = moveSpeed * Time.deltaTime;
				if( antiClockwise ) {
					rotateSpeed = rotateSpeed * -1;	
				}
				// Rotates around the world centre, with the angle in degrees per frame equal to
				// moveSpeed times deltaTime.
				transform.RotateAround( gameControl.getWorldCentre(), Vector3.up, rotateSpeed );
				
			}
			
			if( lookAtTarget ) {
				// After the movement branches trackTarget is a direction, so this makes the look
				// target a point well below the origin.
				trackTarget.y = (-50);
				thisTransform.LookAt( trackTarget );
			}
		}
	}
	
	// Constrain position to stay within world bounds after all position changes have been updated
	public void LateUpdate() {
		// Clamped again after every movement in the frame, because the orbit step does not check
		// the bounds.
		Vector3 currentPos = thisTransform.position;
		gameControl.moveWithinWorldBounds(ref currentPos);
		thisTransform.position = currentPos;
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
		if( enabled ) {
			// Stop firing
			CancelInvoke("fireWeapon");
			// Call on parent class to release control back
			base.OnDisable();
		}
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

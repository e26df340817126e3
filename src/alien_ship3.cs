using UnityEngine;

/// <summary>
/// Follows a named waypoint path, always moving forward and turning gradually toward the current
/// waypoint.
/// </summary>
public class alien_ship3 : alien_base {
	
	public float turnDamping = 6f;
	
	private Transform playerTransform;
	private bool isHomingBullet;
	private int playerWLayer;
	private string sPathName;
	private pathManager.pathDetails curPath;
	private int curPathIndex;
	
	// Initialisation - called at first frame update after object creation
	public override void Start() {
		base.Start();
		
		playerWLayer = LayerMask.NameToLayer("PLAYER_WEAPON");
		
		if( bulletPrefab != null && bulletPrefab.gameObject.tag == "homing_bullet" ) {
			isHomingBullet = true;
		}
	}
	
	// When collided with
	void OnTriggerEnter( Collider other ) {
		if( (other.gameObject.layer == playerWLayer) ) {
            gameAudioManager.instance.playEnemyHitSound();
		}
	}
	
	// Called every frame update
	public override void Update() {
		// Call on base class
		base.Update();
		
		// Aim at the waypoint
		if( isInitialised ) {
			// Moves along the current facing; steering happens in LateUpdate.
			thisTransform.position = gameControl.moveWithinWorldBounds(thisTransform.position, thisTransform.forward * moveSpeed * Time.deltaTime);
		}
	}
	
	// Process waypoint tracking in fixed update to ensure we pick up the correct next target
	void FixedUpdate() {
		// Needs setPathName to have run first, as this reads curPath even before the enemy is
		// initialised.
		Vector3 nextWayPoint = curPath.pathData[curPathIndex].position;
		// A waypoint counts as reached within 10 units, and the path loops back to the first
		// point.
		if( Vector3.Distance(thisTransform.position, nextWayPoint) <= 10.0f ) {
			curPathIndex++;
			if( curPathIndex >= curPath.pathData.Length ) {
				curPathIndex = 0;
			}
		}
	}
	
	private void LateUpdate() {
		if( isInitialised ) {
			Vector3 nextWayPoint = curPath.pathData[curPathIndex].position;
			Quaternion newRot = Quaternion.LookRotation(nextWayPoint - thisTransform.position);
            // Turn rate is damped, so a low turnDamping can circle past waypoints without coming
            // within the 10 units.
            thisTransform.rotation = Quaternion.Slerp(thisTransform.rotation, newRot, Time.deltaTime * turnDamping);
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
	
	// Initialise with the desired path data to follow
	public void setPathName( string pathName ) {
		// Restarts the path at the first waypoint.
		sPathName = pathName;
		curPath = pathManager.instance.getPathByName( sPathName );
		curPathIndex = 0;
	}
}

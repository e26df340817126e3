/*
 * Drives a UFO enemy that closes on the player with random jitter, but orbits around the player
 * whenever the player is aiming at it, flipping the orbit direction at random every few seconds.
 * Shots start on spawn at a randomly chosen interval and stop on disable. Each shot is either
 * aimed straight at the player's current position or, when the prefab is tagged for homing, a
 * homing missile locked to the player transform captured at spawn.
 */
using UnityEngine;

public class alien_ufo2 : alien_base
{
	private Transform playerTransform;
	private bool isHomingBullet;
	private bool evadeDirection;
	
	public override void Start()
	{
		base.Start();
		// The tag is checked only once, so the prefab present at Start decides this instance's
		// firing mode from then on.
		if(bulletPrefab != null && bulletPrefab.gameObject.tag == "homing_bullet"){
			isHomingBullet = true;
		}
	}

    public override void Update()
	{
		base.Update();
		if(isInitialised){
				if(!isPlayerAimingAtUs()){
					Vector3 newDir = gameControl.getPlayerPos() - thisTransform.position;
					newDir.Normalize();
					// The jitter is added after normalising, so the step is no longer unit length
					// and its direction and size wobble from frame to frame.
					newDir = newDir + new Vector3(Random.Range(-targetTolerance, targetTolerance), 0.0f, Random.Range(-targetTolerance, targetTolerance));
					Vector3 newPos = thisTransform.position + (newDir * moveSpeed * Time.deltaTime);
					gameControl.moveWithinWorldBounds(ref newPos);
					thisTransform.position = newPos;
				} else {
					float moveBy = moveSpeed * Time.deltaTime;
					if(evadeDirection){ moveBy *= -1.0f; } //flip direction
					// The orbit angle is moveSpeed × deltaTime degrees, e.g. 30 × 0.02 = 0.6
					// degrees per frame; this branch does no bounds clamp, which LateUpdate
					// supplies.
					thisTransform.RotateAround(gameControl.getPlayerPos(), Vector3.up, moveBy);
				}					
		
		}
	}

    public void LateUpdate()
    {
        Vector3 moveToBounds = thisTransform.position;
        gameControl.moveWithinWorldBounds(ref moveToBounds);
        thisTransform.position = moveToBounds;
    }

	private bool isPlayerAimingAtUs(){
		bool bPlayerAim = false;
		Vector3 playerDirection = gameControl.getPlayerAimDirection();
		Vector3 playerPosition = gameControl.getPlayerPos();
		Vector3 ufoPlayer = playerPosition - thisTransform.position;
		playerDirection.Normalize();
		ufoPlayer.Normalize();
		float dotProduct = Vector3.Dot(playerDirection, ufoPlayer);
		// The player's aim points from player to UFO while ufoPlayer points the other way, so a
		// dead-on aim gives -1; -0.98 accepts aim within about 11.5 degrees.
		if(dotProduct <= -0.98f){
			bPlayerAim = true;
		}
		return bPlayerAim;
	}
	
    public override void OnSpawned()
	{
		base.OnSpawned();
		playerTransform = gameControl.getPlayerTransform();
		if(bulletPrefab != null){
			// Both the first delay and the repeat interval are drawn once per spawn and then stay
			// fixed.
			InvokeRepeating("fireWeapon", Random.Range(minFireSpeed,maxFireSpeed), Random.Range(minFireSpeed, maxFireSpeed));
		}
		InvokeRepeating("changeEvadeDirection", 1.0f, 5.0f);
	}
	
    private void changeEvadeDirection()
    {
		// Range(0,100) returns 0 to 99, so this is an even 50/50 choice.
		evadeDirection = Random.Range(0,100)<50;		
	}
	
    public override void OnDisable()
	{       
        // Cancelling here keeps a pooled instance from stacking repeaters when OnSpawned runs
        // again.
        CancelInvoke("fireWeapon");
		CancelInvoke("changeEvadeDirection");
        base.OnDisable();
    }

	private void fireWeapon(){
		if(!isHomingBullet){
			Vector3 fireDir = gameControl.getPlayerPos() - thisTransform.position;
			fireDir.Normalize();
			fireMissile(bulletPrefab, bulletSpeed, fireDir);
		} else {
			if(playerTransform != null){
				fireHomingMissile(bulletPrefab, bulletSpeed, homingBulletAge, playerTransform);						
			}
		}
		
	}
	
}

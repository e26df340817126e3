using UnityEngine;

/// <summary>
/// Drifts toward the player with a random spread that shrinks on each change of direction, then
/// resets and re-aims twice a second.
/// </summary>
public class alien_diamond : alien_base {
	
	private float age = 1f;
	
	private Vector3 moveDirection;
	
	// Initialisation - called at first frame update after object creation
	public override void Start() {
		base.Start();
	}
	
	// When SpawnUtility.Spawn() is called...	
	public override void OnSpawned() {
		base.OnSpawned ();
        age = 1f;
        // randomiseDirection waits for isInitialised, so the first heading is set here.
        moveDirection = (gameControl.getPlayerPos() - thisTransform.position).normalized;
        randomiseDirection();
        // The first re-aim comes after 3 to 5 seconds, then every 1.5 to 3.5 seconds.
        InvokeRepeating("randomiseDirection", Random.Range(3.0f, 5.0f), Random.Range(1.5f, 3.5f));
	}
    private void randomiseDirection()
    {
		if (isInitialised) {
            Vector3 newMoveDir = gameControl.getPlayerPos() - thisTransform.position;
            newMoveDir.Normalize();
            // The spread falls by 0.1 per re-aim; after about nine calls it restarts at 1 and
            // re-aiming speeds up to every 0.5 seconds.
            if (age > 0.1f)
            {
                age = age - 0.1f;
            }
            else
            {
                CancelInvoke("randomiseDirection");
                age = 1.0f;
                InvokeRepeating("randomiseDirection", 0.5f, 0.5f);
            }
            moveDirection = newMoveDir + (new Vector3(Random.Range(-age, age), 0, Random.Range(-age, age)));
		}
    }
	// Called when the enemy is killed or despawned
	public override void OnDisable() {
		if( enabled ) {
			// Stop firing
			CancelInvoke("randomiseDirection");
			// Call on parent class to release control back
			base.OnDisable();
		}
	}
	
	// Called every frame update
	public override void Update() {
		// Call on base class
		base.Update();
		
		if( isInitialised ) {
            Vector3 thisPos = thisTransform.position;
            thisPos = thisPos + (moveDirection * moveSpeed * Time.deltaTime);
            // On hitting the bounds the spread is cut to 0.05 (age 0.15 less the 0.1 step) so the
            // next heading points almost straight at the player.
            if( !gameControl.moveWithinWorldBounds(ref thisPos) )
            {
                age = 0.15f;
                randomiseDirection();
            }
            thisTransform.position = thisPos;
		}
	}
}

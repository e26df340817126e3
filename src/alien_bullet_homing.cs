using UnityEngine;

/// <summary>
/// Bullet that steers toward a moving transform each frame and despawns after lifeSpan seconds or
/// on leaving the bounds.
/// </summary>
public class alien_bullet_homing : MonoBehaviour {
	
	public float moveSpeed = 20f, lifeSpan = 5f;
	
	private bool isInitialised;	
	private Transform theTarget;
	private Transform thisTransform;
    private Killable killableScript;
	
	// Initialisation - called at first frame update after object creation
	void Start () {
		thisTransform = transform;
        killableScript = thisTransform.GetComponent<Killable>();
	}
	
	// Called every frame update
	void Update () {
		if (isInitialised) {
            // Re-aimed every frame so the bullet turns instantly with the target; no turn rate is
            // applied.
            Vector3 targetedHeading = theTarget.position - thisTransform.position;
            targetedHeading.Normalize();
            thisTransform.position += targetedHeading * moveSpeed * Time.deltaTime;
            if (!gameController.instance.isInWorldBounds(thisTransform.position))
            {
                // Cancels the lifetime timer so a pooled bullet is not despawned a second time
                // later.
                CancelInvoke("killBullet");
                killableScript.DespawnKillable();
            }
		}
	}
	
	private void killBullet() {
        killableScript.DespawnKillable();
	}
	
	// Method to allow this bullet to be aimed at a moving co-ordinate
	public void fireAt( Transform target ) {
		theTarget = target;
		// Starts the lifetime countdown; the target transform must remain valid until then.
		Invoke( "killBullet",lifeSpan );
		isInitialised = true;
	}
    public void OnDespawned()
    {
        isInitialised = false;
        CancelInvoke("killBullet");
    }
}

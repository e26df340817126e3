using UnityEngine;

/// <summary>
/// Bullet that flies in a fixed direction until it leaves the world bounds.
/// </summary>
public class alien_bullet : MonoBehaviour {
	
	public float moveSpeed = 20f;
	
	private bool isInitialised;	
	private Vector3 targetedHeading;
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
			// targetedHeading should be unit length for moveSpeed to be units per second.
			thisTransform.position += targetedHeading * moveSpeed * Time.deltaTime;
            if (!gameController.instance.isInWorldBounds(thisTransform.position))
            {
                killableScript.DespawnKillable();
            }
		}
	}
	
	// Method to allow this bullet to be aimed at a fixed co-ordinate
	public void fireToward( Vector3 target ) {
		// Bullet stays still until this is called.
		targetedHeading = target;
		isInitialised = true;
	}
}

using UnityEngine;

/// <summary>
/// Heads directly at the player with per-frame jitter of up to targetTolerance per axis.
/// </summary>
public class alien_mine : alien_base {
	
	// Initialisation - called at first frame update after object creation
	public override void Start() {
		base.Start();
	}
	
	// Called every frame update
	public override void Update() {
		// Call on base class
		base.Update();
		
		// Aim at the player
		if( isInitialised ) {
			// Track target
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
}

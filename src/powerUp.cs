using UnityEngine;

[RequireComponent(typeof(TriggeredDespawner))]
public class powerUp : MonoBehaviour {

	private float curAge;											// how long the powerup's been around for.
	public float lifeSpan = 10.0f;									// how long the powerup should live for.
	public int scoreValue = 500;									// the score value of the power-up.

	void Start () {													// called when the script's first attached to the object.
		curAge = 0.0f;												// age timer to 0, brand new yo!
		TriggeredDespawner trigDespawner =	GetComponent<TriggeredDespawner>();		// tryna get reference from our game object for the trigger despawner.
		// Pickups go through the shared pickUpListener instance rather than a per-object listener.
		trigDespawner.listener =                 pickUpListener.instance;           // set our despawn listener to make sure it's the instance.
	}
	
	void Update () {												// called every frame.
		curAge += Time.deltaTime;									// tally up the age timer 
		// After lifeSpan seconds an uncollected powerup despawns; the age resets so a pooled
		// reused object starts fresh.
		if(curAge > lifeSpan) {										// if the powerup needs to despawn
			curAge = 0.0f;											// reset our age timer.
			SpawnUtility.Despawn(transform);						// despawn the powerup.
		}
	}
}

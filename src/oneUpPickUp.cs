/*
 * An extra-life pick-up that despawns itself after lifeSpan seconds and hands trigger despawns to
 * pickUpListener, which grants the life and the score.
 */
using UnityEngine;

[RequireComponent (typeof (TriggeredDespawner))]
public class oneUpPickUp : MonoBehaviour {
	
	public float lifeSpan = 10.0f;
	private float curAge;
	public int  scoreValue = 500;
		
	// Use this for initialization
	void Start () {
		curAge = 0.0f;
		TriggeredDespawner t = GetComponent<TriggeredDespawner>();
		t.listener = pickUpListener.instance;
	}
	
	// Update is called once per frame
	void Update () {
		curAge = curAge + Time.deltaTime;
		if(curAge > lifeSpan){
			// Reset because a pooled instance reuses this counter without Start running again.
			curAge = 0.0f;
			SpawnUtility.Despawn(this.transform);
		}
	}
}

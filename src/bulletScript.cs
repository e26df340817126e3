/*
 * Moves a bullet forward each frame, stopping it at the first obstruction on layerMask within that
 * frame's travel, and despawns it through its Killable once it leaves the world bounds.
 */
using UnityEngine;

public class bulletScript : MonoBehaviour {
   	
	public Transform bulletModel;
	private Transform thisTransform;
	private Killable killableScript;
    public LayerMask layerMask; //so we can add more obstructions in the editor

	public float speed = 500f;
	private RaycastHit hitInfo;
	private bool isInitialised;
	void Awake () {
		thisTransform = transform;
	}
	
	void Start(){
		isInitialised = true;
		killableScript = thisTransform.GetComponent<Killable>();

	}
	
	void Update () {
		if(isInitialised){
			// With speed 500 at 0.016 s per frame this is 8 units, which is also the raycast
			// length, so an obstacle inside one step is not passed through.
			float travelDistance = speed * Time.deltaTime;

            if (Physics.Raycast(thisTransform.position, thisTransform.forward, out hitInfo,
                travelDistance,
                layerMask.value))
            {			
				thisTransform.position = hitInfo.point;
			} else {
				thisTransform.position = thisTransform.position + (thisTransform.forward * travelDistance);
			}
			
			//check for out of world
			if(!gameController.instance.isInWorldBounds(thisTransform.position)){
				killableScript.DespawnKillable();
			}
		}
	}
		
	public void OnDespawned(){		
		// Pool despawn and spawn messages toggle movement, so an inactive pooled bullet does not
		// move.
		isInitialised = false;
	}
	
	public void OnSpawned(){
		isInitialised = true;
	}
	
}

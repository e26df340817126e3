using UnityEngine;

/// <summary>
/// Useful for cut scenes or for background camera movements
/// </summary>
public class cameraTests : MonoBehaviour 
{
    public float rotateSpeed;
    public Transform rotateAround = null;
    private Transform cameraTransform = null;
    private Vector3 rotatePoint = Vector3.zero;

	void Start () 
    {
        this.cameraTransform = transform;   
        // The pivot is sampled once, so later movement of rotateAround is ignored.
        this.rotatePoint = this.rotateAround.transform.position;
	}
	
	void Update () 
    {
        // Rotates about the world z axis at rotateSpeed degrees per second.
        this.cameraTransform.RotateAround(this.rotatePoint, Vector3.forward, this.rotateSpeed * Time.deltaTime); 
	}
}

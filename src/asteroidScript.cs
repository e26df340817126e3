/*
 * Tumbles the object by adding a random step to each Euler angle every frame and wrapping each
 * angle back below 360.
 */
using UnityEngine;

public class asteroidScript : MonoBehaviour {
	
	private Transform thisTransform;
	
	private float xRot;
	private float yRot;
	private float zRot;
	
	void Start () {
		thisTransform = transform;
	}
	
	void Update () {
		// The integer overload of Range excludes 90, so each step is 0 to 89 degrees per second.
		xRot += Random.Range(0,90)*Time.deltaTime;
		if(xRot > 360){
			xRot -= 360;
		}
		yRot += Random.Range(0,90)*Time.deltaTime;
		if(yRot > 360){
			yRot -= 360;
		}
		zRot += Random.Range(0,90)*Time.deltaTime;
		if(zRot > 360){
			zRot -= 360;
		}
		thisTransform.rotation = Quaternion.Euler(xRot, yRot, zRot);
	}
}

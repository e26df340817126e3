/*
 * Spins the object every frame about one local axis at rotSpeed degrees per second, scaled by
 * deltaTime so speed is frame-rate independent.
 */
using UnityEngine;

public class alien_rotate_animation : MonoBehaviour {
	
	public float rotSpeed = 10f;
	public enum rotateAxis { 
		xAxis, yAxis, zAxis
	};
	public rotateAxis axisToRotate = rotateAxis.yAxis;
	public bool rotateMesh;
	
	private Transform thisTransform;
	
	public void Start () {
		thisTransform = transform;
	}
	
	void Update () {
		switch( axisToRotate ) {
		case rotateAxis.xAxis:
			// With rotSpeed 10, a 0.05 second frame turns 0.5 degrees.
			thisTransform.Rotate( rotSpeed * Time.deltaTime, 0, 0 );
			break;
		case rotateAxis.yAxis:
			thisTransform.Rotate( 0, rotSpeed * Time.deltaTime, 0 );
			break;
		case rotateAxis.zAxis:
			thisTransform.Rotate( 0, 0, rotSpeed * Time.deltaTime );
			break;
		}
	}
}

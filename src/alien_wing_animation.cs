/*
 * Spins rotModel about its own z axis at rotSpeed degrees per second.
 */
using UnityEngine;

public class alien_wing_animation : MonoBehaviour {

	public Transform rotModel;
	public float rotSpeed = 10.0f;
	
	void Update () {
		if(rotModel != null){
			rotModel.transform.Rotate(0, 0, rotSpeed * Time.deltaTime, Space.Self);
		}
	}
}

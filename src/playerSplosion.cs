using UnityEngine;

public class playerSplosion : MonoBehaviour {

	// Use this for initialization
	void OnEnable () {
        // Plays on every enable, including each time a pooled explosion is reused.
        gameAudioManager.instance.playPlayerDeathSound();
	}
}

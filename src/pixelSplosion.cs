using UnityEngine;

public class pixelSplosion : MonoBehaviour {

	// Use this for initialization
	void OnEnable () {
        // Plays on every enable, including each time a pooled explosion is reused.
        gameAudioManager.instance.playEnemyDeathSound();
	}
}

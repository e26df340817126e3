using UnityEngine;

/// <summary>
/// Singleton-style sound player: a round-robin pool of channels for ordinary effects plus one
/// louder source for jingles that briefly mutes the pool.
/// </summary>
public class gameAudioManager : MonoBehaviour {
	#region singleton
	static private gameAudioManager s_Instance = null;
	static public gameAudioManager instance {
		get {
			// Looked up lazily and cached; returns null and only logs when no instance is in the
			// scene, so callers must tolerate null.
			if( s_Instance == null ) {
				s_Instance = GameObject.FindObjectOfType( typeof( gameAudioManager )) as gameAudioManager;
			}
			
			if( s_Instance == null ) {
				Debug.Log( "no gameAudioManager in scene" );
			}
			
			return s_Instance;
		}
	}
	#endregion
	// Number of simultaneous sounds to allow to play
	public int audioChannels = 3;
	// Volume of sounds played
	public float fxVolume = 0.55f;
	
	// Channel the next sound is played on
	private int iCurChannel;
	
	// Sound effects
	public AudioClip playerShootSound;
	public AudioClip enemyShootSound;
	public AudioClip enemyDeathSound;
	public AudioClip playerDeathSound;
	public AudioClip enemyHitSound;
	public AudioClip enemyHomingShootSound;
	public AudioClip enemyBeamIn;
	public AudioClip smartBombSound;
	public AudioClip waveCompleteSound;
	public AudioClip waveStartSound;
	public AudioClip playerDeathJingle;
	public AudioClip gameOverJingle;
	
	// Audio sources for normal sounds, and one to play high priority sounds
	private AudioSource[] sources;
	private AudioSource highPriority;
	
	// Disable sound effects temporarily
	private bool sfxDisabled = false;
	
	// Initialisation - called at first frame update after object creation
	void Start() {
		
	}
	
	// Initialise audio sources
	public void initAudioManager() {
		
		// Clean out any old data in the array of audio sources
		if( sources != null ) {
			// Destroys the old channel objects and the old high-priority object with their sources.
			Object.Destroy( highPriority.gameObject );
			for( int i=0; i<sources.Length; i++ ) {
				Object.Destroy (sources[i].gameObject );
				sources[i] = null;
			}
			sources = null;
		}
		// Reset before the array is rebuilt so the index is never past the end of a smaller pool.
		iCurChannel = 0;
		
		// Creates a new array of audiosources
		sources = new AudioSource[audioChannels];
		// Fills the array with audiosources
		for( int i=0; i<audioChannels; i++ ) {
			string channelName = "audioChannel";
			
			GameObject channelObject = new GameObject();
			channelObject.name = channelName + (i.ToString());
			channelObject.transform.parent = this.transform;
			channelObject.AddComponent<AudioSource>();
			sources[i] = channelObject.GetComponent<AudioSource>();
			
			sources[i].bypassEffects = true;
			sources[i].playOnAwake = false;
			sources[i].volume = fxVolume;
		}
		
		GameObject highPriorityObject = new GameObject();
		highPriorityObject.name = "highPriorityAudioFX";
		highPriorityObject.transform.parent = this.transform;
		highPriorityObject.AddComponent<AudioSource>();
		highPriority = highPriorityObject.GetComponent<AudioSource>();
		highPriority.bypassEffects = true;
		highPriority.playOnAwake = false;
		// Jingles play at 1.75 times the effect volume, e.g. 0.55 gives about 0.96.
		highPriority.volume = fxVolume * 1.75f;
	}
	
	// Initialise audio sources with desginated number of channels
	public void initAudioManager( int iNumChannels ) {
		// Must be at least 1; with 0 the pool is empty and the first playAudioClip indexes out of
		// range.
		audioChannels = iNumChannels;
		initAudioManager();
	}
	
	// Helper - plays the sound in the next channel
	private void playAudioClip( AudioClip sound ) {
		// Requires initAudioManager to have run first, otherwise sources is null.
		if( !sfxDisabled && enabled ) {
			// When every channel is busy, the oldest sound is cut off in favour of the new one.
			if( sources[iCurChannel].isPlaying ) {
				sources[iCurChannel].Stop();
			}
			sources[iCurChannel].PlayOneShot( sound );
			iCurChannel++;
			// Wraps the index, e.g. with 3 channels it cycles 0, 1, 2, 0.
			if( iCurChannel > (audioChannels-1) ) {
				iCurChannel = 0;	
			}
		}
	}
	
	// Play sound effect
	public void playPlayerShootSound() {
		playAudioClip( playerShootSound );
	}
	public void playEnemyShootSound() {
		playAudioClip( enemyShootSound );
	}
	public void playEnemyDeathSound() {
		playAudioClip( enemyDeathSound );
	}
	public void playPlayerDeathSound() {
		playAudioClip( playerDeathSound );
	}
	public void playEnemyHitSound() {
		playAudioClip( enemyHitSound );
	}
	public void playEnemyHomingShootSound() {
		playAudioClip( enemyHomingShootSound );
	}
	public void playSmartBombSound() {
		if( enabled ) {
			// Mutes ordinary effects for 0.25 seconds so the jingle is heard clearly; repeated
			// calls each queue their own re-enable.
			sfxDisabled = true;
			highPriority.PlayOneShot( smartBombSound );
			Invoke( "reEnableSFX", 0.25f );
		}
	}
	public void playWaveComplete() {
		if( enabled ) {
			sfxDisabled = true;
			highPriority.PlayOneShot( waveCompleteSound );
			Invoke( "reEnableSFX", 0.25f );
		}
	}
	public void playWaveStart() {
		if( enabled ) {
			sfxDisabled = true;
			highPriority.PlayOneShot( waveStartSound );
			Invoke( "reEnableSFX", 0.25f );
		}
	}
	public void playPlayerDeath() {
		if( enabled ) {
			sfxDisabled = true;
			highPriority.PlayOneShot( playerDeathJingle );
			Invoke( "reEnableSFX", 0.25f );
		}
	}
	public void playGameOver() {
		if( enabled ) {
			sfxDisabled = true;
			highPriority.PlayOneShot( gameOverJingle );
			Invoke( "reEnableSFX", 0.25f );
		}
	}
	public void playTeleportSound() {
		playAudioClip( enemyBeamIn );
	}
	
	// Helper - re-enables sound effect
	private void reEnableSFX() {
		sfxDisabled = false;
	}
}

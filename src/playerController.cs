using UnityEngine;

public class playerController : MonoBehaviour {

	public Transform  turretModel;  				// 	Our turret model. We need access to this as we need to rotate it to match the joypad.
	public Transform  leftGun;						// 	Left gun for shooting.
	public Transform  rightGun;						// 	Right gun for shooting.
	public Transform  leftGunL3;					//  Left gun for level 3 shooting.
	public Transform  rightGunL3;					//  Right gun for level 3 shooting.
	public Transform  leftGunL5;					//  Left gun for level 5 shooting.
	public Transform  rightGunL5;					//  Right gun for level 5 shooting.	
	public Transform  bulletPrefab;					//  Bullet prefab we use to instantiate players bullets from.
	public gameController gameControl;				//  the game controller.
	public float moveSpeed			= 100.0f;		//  Player move speed.
	public float shootSpeed 		= 0.1f;			//  Max time between player shots.
	public float spawnInvulTime     = 2.0f;			//	how long player should be invulnerable for when spawning.
	public float spawnFlashSpeed    = 0.5f;			//  how quickly the player should flash when spawning.
	public baseInput playerInput;					//  input system that we get the commands from, the baseInput that platformController.CreateInputDevice made
	private Transform playerTransform;				//  cached player transform object.
	private Transform turretTransform;				//  cache turret transform object.
	private float lastShotTime;						//  cached the time the last shot was fired at
	private float curShootSpeed;					//  internal tracker for the shoot speed
	private bool inputPaused = false;				//  internal stopper to stop player from doing inputs when the game's paused or not active
	private int curLevel = 1;						//  player's current power level.
	private bool isInvulnerable = false;			//  whether the player is invulnerable or not.
	private float flashTime = 0.0f;					//  internal timer used to track how quick to flash the player.
	private float invulTime= 0.0f;					//  internal timer used to track invulnerability time.
	private Killable killScript;					//  reference to the killable script which we use for bullet hits.
	private bool isFiring					= false;//  Whether or not the player is firing.
	private bool isInitialised				= false;//  Whether or not the player has been initialised
	public float joypadOffset				= -11.0f;
	private bool doAnalogueMovement			= true;

	void Start() {
		killScript = this.gameObject.GetComponent<Killable>();					// cache reference to killable script so that we can control if the player's invulnerable or not in code.
		curShootSpeed = shootSpeed;
	}
	
	public void Init() {
		// Console builds using the WIN_KBM scheme move at a fixed speed regardless of how far the
		// stick is pushed.
		if(platformController.gamePlatform == platformController.platformType.gameConsole &&
		   platformController.instance.windows_Settings.control_Scheme ==	win_Settings.WIN_KBM) {
			doAnalogueMovement = false;
		}
		playerTransform = this.transform;										// Cache player's transform.
		turretTransform = turretModel.transform;								// Cache the turret's transform
		curLevel		= 1;													// Initialise the player's power level.
		curShootSpeed	= shootSpeed;
		isInitialised	= true;
		// Every Init starts the spawn invulnerability window, so a respawn always begins with
		// flashing.
		makeInvulnerable();														// Make the player invulnerable.
	}	
	
	/// <summary>
	/// Runs entirely within one call and does not yield, so the intermediate Lerp positions are
	/// never rendered; only the final position is visible.
	/// </summary>
	void movePlayer(Vector3 endPos, float time) {
		float t       = 0.0f;													// internal interpolation variable
		float rate    = 1.0f/time;												// rate at which we want to move the player.
		Vector3 start = playerTransform.position;								// cache the player's starting position
		
		while (t < 1.0f) {														// while still moving
			t += Time.deltaTime * rate;											// update our interpolation at the rate we want to move the player
			playerTransform.position = Vector3.Lerp(start, endPos, t);          // lerp the player's position between the start pos and the end pos at the internal rate we keep, this makes the player move
		}
	}
	
	public Vector3 aimDirection() {
		return turretTransform.forward;											// return the forward direction of the turret mesh.
	}
	
	public void pauseInput() {													
		inputPaused = true;														// pause the players input.  This function is called by the game controller when the game is paused.
	}																			
	
	public void unPauseInput() {
		inputPaused = false;													// unpause the players input.  This function is called by the game controller when the game is unpaused.
	}
	
	void Update() {																// called every frame.

		if(isInitialised) {
			if(isInvulnerable) {													// if the player is invulnerable.
				doInvulEffects();													// do the invul effects.
			}										
			if(!inputPaused) {														// if the game isn't paused then do the player input logic.
			
				// STEP 1 : Check to see if we need to rotate the player with the joystick and move the player in the direction they're facing.
				float lx = playerInput.leftStickH;									// get the analog input from the joypad/mouse for the player's movement in the X axis
				float ly = playerInput.leftStickV;									// get the analog input from the joypad/mouse for the player's movement in the Z axis
				float rx = playerInput.rightStickH;									// get the analog input of the joypad's for the turret aiming in the X axis
				float ry = playerInput.rightStickV;									// get the analog input of the joypad's for the turret aiming in the z axis
			
				// ROTATION AND FORWARD MOVEMENT
				if(lx != 0 || ly != 0) {											// if there's been any analog movement from the joypad / analog controls (left stick on joypad or mouse direction from the player)
					// Atan2(x, y) measures the angle from +Z toward +X, which matches Unity's Y
					// rotation, so stick up faces forward and stick right faces +X without any
					// offset.
					playerTransform.eulerAngles = new Vector3(0,Mathf.Atan2(lx, ly) * 180 / Mathf.PI,0);	// Rotate the spaceship (ie the gameobject we attached this script to) to face the direction we need to go.									

					if(lx < 0) {													// if the analog input is less than 0
						lx *= -1;													// make it positive.  We don't pay attention to direction, so we make it positive to sample it.
					}
				
					if(ly < 0) {													// if the analog input is less than 0
						ly *= -1;													// make it positive. We don't pay attention to direction, so we make it positive to sample it.
					}
				
					float amount = (lx + ly) / 2;									// get the average of the two values to use for the movement speed of the player.
					if(!doAnalogueMovement) {
						amount = 0.5f; // we want constant forward movement speed for the player in this mode.	
					}

                    // Speed scales with the averaged absolute stick values, so a full diagonal
                    // (1,1) gives amount 1 while a full straight push (1,0) gives only 0.5.
                    Vector3  endPos = playerTransform.position + (playerTransform.forward * (moveSpeed * amount)) * Time.deltaTime;								// calculate the end position for the player.
					// With time 1 the loop runs in a single frame and steps t by deltaTime until
					// it reaches 1, so the ship simply ends at endPos this frame; the distance is
					// already scaled by deltaTime above.
					movePlayer(endPos,1.0f);										// move the player.
				}

				// STEP 2 : after that we check the bounds so that we make sure the player's on the screen.
				doBoundsCheck();

				// TURRET ROTATIONS

				if(playerInput.isKBM) {
					turretTransform.LookAt(playerInput.mousePosition);				// model turret should follow the mouse position.
				// SHOOTING
					if(playerInput.fireButton2) {
						isFiring = true;
					}
					else { 	
						isFiring = false;
						// Clearing the timestamp on release makes the next press fire immediately.
						lastShotTime = 0.0f;
					}	
				}
				else if(rx != 0 || ry != 0) {										//	else if the controller is joypad or keyboard
					isFiring = true;
					turretTransform.eulerAngles = new Vector3(0,Mathf.Atan2(rx, ry) * 180 / Mathf.PI,0);  	//	set the turret's rotation to the direction that the joypad is being pushed to. (like stargunner).
				}

				else {
					isFiring = false;
					lastShotTime = 0.0f;
				}

				// lastShotTime of zero means "no shot since the trigger was released", letting the
				// first shot of a burst fire at once instead of waiting out curShootSpeed.
				if(isFiring && lastShotTime != 0.0f) {
					// Suppresses the shot until curShootSpeed has passed since the last one, e.g.
					// 0.1 seconds gives at most ten volleys per second.
					if(Time.time < lastShotTime + curShootSpeed) {
						isFiring = false;
					}	
				}											

				// Checked every unpaused frame, so the game controller must guard against repeated
				// smart bomb requests while the button is held.
				if(playerInput.fireButton) {	
					gameControl.fireSmartBomb();										// fire the smart bomb.  this really is just firing a message at game controller to handle it.
				}
						
				if(isFiring) {
					lastShotTime = Time.time;											// set the time stamp for the last time we shot the weapon.
					SpawnUtility.Spawn(bulletPrefab,leftGun.position,leftGun.rotation);	// spawn a bullet from the left gun
					SpawnUtility.Spawn(bulletPrefab,rightGun.position,rightGun.rotation);// spawn a bullet from the right gun
					// Levels stack: level 3 adds a pair of guns to the base pair, and level 5 adds
					// another pair, giving six bullets per volley.
					if (curLevel >= 3) {												// if we're level 3 and above then spawn bullets from the level 3 guns too.
						SpawnUtility.Spawn(bulletPrefab,leftGunL3.position,leftGunL3.rotation);		// spawn bullet from level 3 gun 1

						SpawnUtility.Spawn(bulletPrefab,rightGunL3.position,rightGunL3.rotation);    // spawn a bullet from level 3 gun 2
					}

					if (curLevel >= 5) {											// if we're level 5 and above then spawn bullets from the level 5 guns too.
						SpawnUtility.Spawn(bulletPrefab,leftGunL5.position,leftGunL5.rotation);      // spawn bullet from level 5 gun 1

						SpawnUtility.Spawn(bulletPrefab,rightGunL5.position,rightGunL5.rotation);    // spawn bullet from level 5 gun 2
					}

					gameAudioManager.instance.playPlayerShootSound();				// tell the audio manager to play the player shoot sound.
				}
			}
			// Called every initialised frame, even when paused or when the ship did not move.
			gameControl.playerMoved();													// true when the player's actually moved, mainly used by the ai to regenerate their nodes as the player moves.
		}	
	}

	/// <summary>
	/// Clamps X and Z independently into a rectangle of half-widths worldBoundsH and worldBoundsV,
	/// so the ship slides along an edge instead of stopping.
	/// </summary>
	void doBoundsCheck() {
		Vector3  moveHeading = playerTransform.position;					// cache the players position so that we can adjust it for bounds checking and use at the end.
	
		// Do the bounds checking to make sure that we don't go outside the edge of the world.
		if(moveHeading.x < -gameControl.worldBoundsH) {

			moveHeading.x = -gameControl.worldBoundsH;
		}
		else if(moveHeading.x > gameControl.worldBoundsH) {
			moveHeading.x = gameControl.worldBoundsH; 
		}

		if(moveHeading.z < -gameControl.worldBoundsV) {
			moveHeading.z = -gameControl.worldBoundsV;
		}
		else if (moveHeading.z > gameControl.worldBoundsV) {
			moveHeading.z = gameControl.worldBoundsV;
		}

		playerTransform.position = moveHeading;									// update player's position in the scene with the adjustments, if any were needed.
	}

	void doInvulEffects() {
		invulTime += Time.deltaTime;											// tally up the internal invul timer.
		// Renderers are forced back on here because the flashing may have left them off at the
		// moment the window ends.
		if(invulTime > spawnInvulTime) {										// if the player's been invulnerable for longer than the spawn invulnerable time, then turn off invulnerable status and return to normal.
			playerTransform.transform.renderer.enabled = true;					// reset renderer of our ship since we're done flashing.
			turretTransform.transform.renderer.enabled = true;					// reset the renderer of the turret since we're done flashing.
			makeVulnerable();													// make sure the player's vulerable to enemy weapons/collisions again.
		}
		else {																	// else carry on flashing.
			flashTime += Time.deltaTime;										// tally the internal flash timer
			// Each toggle happens after spawnFlashSpeed seconds, so with 0.5 the ship is on for
			// 0.5 s and off for 0.5 s; a 2 second window gives about four toggles.
			if(flashTime > spawnFlashSpeed) {									// if the number of seconds we've flashed for is over the limit used for how quickly the player should flash then...
				flashTime = 0.0f;												// reset flash time var
				playerTransform.transform.renderer.enabled = !playerTransform.transform.renderer.enabled;	// toggle player's renderer so that model appears/disappears (flashing effect)
				turretTransform.transform.renderer.enabled = !turretTransform.transform.renderer.enabled;  // do the same for the turret renderer all over again.
			}
		}
	}

	void makeInvulnerable() {
		isInvulnerable =  true;													// tell the script the player is invulnerable (for use by the update loop).
		invulTime = 0.0f;														// reset the invul time var so that it can be used from the start of our invulnerability.
		flashTime = 0.0f;														// reset the flash timer var
		if(killScript == null) {												// if the killscript var's null for some reason then...
			killScript = this.gameObject.GetComponent<Killable>();				// get a reference from our gameObject
		}
		// Invulnerability works by emptying the layers this ship can be killed by, not by a
		// separate flag on Killable.
		killScript.matchingLayers.Clear();										// clear all the layers so that we can collide with no one (this is in essence how we're invulnerable, since the ship won't collide with anything)
	}

	void makeVulnerable() {
		isInvulnerable =  false;												// tell our script logic the player is no longer invulnerable.  
		if(killScript == null) {												// if the killScript var's null for some reason then...
			killScript = this.gameObject.GetComponent<Killable>();				// get the reference from our gameObject
		}
		// Adds layers without clearing first, so calling this twice without makeInvulnerable
		// between would leave duplicate entries.
		killScript.matchingLayers.Add(LayerMask.NameToLayer("ENEMY_SHIP"));			// add this layer back as something we can collide with.. (ship explosion)
		killScript.matchingLayers.Add(LayerMask.NameToLayer("ENEMY_WEAPON"));		// add this layer back as something we can collide with.. (bullets, mines, etc).
	}

	public Vector3 getPosition() {
		return playerTransform.position;											// return's the player's position in the scene for use by the AI.
	}

	public int getCurLevel() {
		return curLevel;															// return the player's power level.  This is used by the HUD to update the player's level.  The AI also uses this to update their difficulty level.
	}

	public void OnDespawned() {														// Called when despawned
		// Only an enabled controller reports a death, so despawning a disabled ship does not count
		// as a kill.
		if(enabled) {																// if the player's active (used in level finished/ game ended menus).
			gameControl.killPlayer();												// call the game controlls kill player function
		}
	}

	public void OnSpawned() {
		
	}

	public void powerUp() {
		curLevel += 1;																// add 1 to the player's power level, we do this because we have a powerup.
		// The level is capped at 6, so powerups past that only keep the level.
		if(curLevel > 6) {															// if the power level is more than 6 (we cap at 6)
			curLevel = 6;															// cap at 6.
		}	
		// Odd levels use the base delay and even levels shorten it to two thirds, e.g. 0.1 becomes
		// about 0.067; going odd again restores the base rate while adding guns at 3 and 5.
		if (curLevel % 2 != 0) {													// EVEN MORE IMPORTANT MAGIC NUMBERS
			curShootSpeed = shootSpeed;												// set shoot speed accordingly.
		}
		else {																		// magic numbers!
			curShootSpeed = shootSpeed / 1.5f;										// set shoot speed accordingly
		}	
	}
}

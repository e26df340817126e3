/*
 * Owns the match state: player spawning and respawning, lives and smart bombs, the camera that
 * follows the player, the world bounds that movers clamp to, and the wave cycle. A wave runs
 * getReady, then waveStart 2.5 s later, counts kills through killMade, and on reaching the limit
 * calls waveComplete, which clears the pool and schedules getReady again after 2 s. killPlayer
 * sets LevelSettings.IsGameOver on the last life; Update then starts the game-over fade, which
 * ends in the high-score entry screen or the main menu. Other scripts reach it through the
 * instance property.
 */
using UnityEngine;
using System.Collections.Generic;
using ZenraRex;

public class gameController : MonoBehaviour
{
	
	//CONSTANTS
	public float playerRespawnDelay = 1.5f;
	public int startSmartBombs = 3;
	public int maxSmartBombs = 5;
	public int startLives = 3;
	public int maxLives = 10;
	public float cameraHeight = 65.0f;
	public float camOffset = 20.0f;
    /// <summary>
    /// Half-extents of the play area: x runs from -worldBoundsH to worldBoundsH and z from
    /// -worldBoundsV to worldBoundsV.
    /// </summary>
    public float worldBoundsV = 245.0f;
    public float worldBoundsH = 445.0f;
	/// <summary>
	/// Camera clamp limits, recomputed in Start (and in the editor on each playerMoved) as the
	/// world bounds minus the platform's camera offsets.
	/// </summary>
	private float cameraBoundsH = 150.0f;
	private float cameraBoundsV = 150.0f;
	public float cameraDamp = 2.5f;
	

	
	public Transform playerPrefab;
	public Transform playerStartPosition;
	public Transform mainCamera;
	public Transform waveSpawners;
	public trigSpawnManager triggerSpawnManager;
	
	//links to power up model
	public Transform powerUpPrefab;
	public Transform bombUpPrefab;
	public Transform oneUpPrefab;
	public inGameGuiController gameGui;
	
	//LEVEL VARIABLES
	private playerController playerScript;
	private Transform playerTransform;
	private bool playerIsSpawned = false;
	private Vector3 playerPos;
	private baseInput playerInput;
	private Vector3 camVelocity = Vector3.zero;
	/// <summary>
	/// A negative value means no respawn is pending; Update turns it into an absolute time once the
	/// player is dead.
	/// </summary>
	public float nextSpawnTime = 0;
	public int curSmartBombs = 0;
	public int curLives = 3;
	private bool firingSmartBomb = false;
    private Transform camTransform;
	private int num_Targets = 20;
	private List<Vector3> randomTargets;
	private SpawnPool pmObjectPool;
	private List<Transform> liveEnemies;
	private LayerMask enemyLayer;

    /// <summary>
    /// iCurWave is the last wave started, 0 before the first; iCurWaveLimit is the kill count that
    /// ends it.
    /// </summary>
    private int iCurWaveLimit;
    private int iCurWaveKills;
    private int iCurWave;
    private bool waveActive;
    private bool doingGameOver;

	private starFieldController starFieldControl;
    private int playerLevelOnDeath;

	private static gameController s_Instance = null;
	/// <summary>
	/// Finds the scene's gameController on first use and, if there is none, creates a GameObject
	/// carrying a new one, so callers never get null.
	/// </summary>
	public static gameController instance{
		get{
		if(s_Instance == null){
			s_Instance = FindObjectOfType(typeof(gameController)) as gameController;
		}
	
		if (s_Instance == null)
			{
				GameObject obj = new GameObject("gameController");
				s_Instance = obj.AddComponent(typeof(gameController)) as gameController;
				Debug.Log ("no gameController in scene, one was added automagically");
			}
			return s_Instance;						
		}
	}
	
    private void Start()
    {
		cameraBoundsV = worldBoundsV - platformController.instance.calculateCameraOffsetV();
		cameraBoundsH = worldBoundsH - platformController.instance.calculateCameraOffsetH();
        camTransform = mainCamera.transform;
        starFieldControl = FindObjectOfType(typeof(starFieldController)) as starFieldController;

		CameraFade.StartAlphaFade(Color.black, true, 1.5f);
				
		//initialise player input
		playerInput = platformController.CreateInputDevice(this.gameObject, true);
		playerInput.trackMouse = true;
		
        platformController.curScore = 0;
		
        platformController.instance.doLicensing();
        platformController.instance.createAudioManager();
		
		// Twenty points kept 25 units inside each edge; with worldBoundsH 445 the x range is -420
		// to 420.
		randomTargets = new List<Vector3>();
		for(int ii = 0; ii < num_Targets; ii++){
			randomTargets.Add(new Vector3(UnityEngine.Random.Range(-worldBoundsH + 25.0f, worldBoundsH - 25.0f), playerStartPosition.position.y,  UnityEngine.Random.Range(-worldBoundsV + 25.0f, worldBoundsV - 25.0f)));
		}
		
        curLives = startLives;
        gameGui.setNumLives(curLives);
        LevelSettings.IsGameOver = false;
        iCurWave = 0;
		triggerSpawnManager.populateFrom(waveSpawners);
        spawnPlayer(playerStartPosition.position);
        nextSpawnTime = -playerRespawnDelay;
		// Input stays paused until waveStart, which getReady schedules 2.5 s later.
		playerScript.pauseInput();
        getReady();
		pmObjectPool = PoolManager.Pools["99waves"];
		liveEnemies = new List<Transform>(500);
		// NameToLayer gives a layer index, which fireSmartBomb compares directly with
		// gameObject.layer.
		enemyLayer = LayerMask.NameToLayer("ENEMY_SHIP");
    }
	
	void Awake(){
		useGUILayout = false ;
	}
	
	/// <summary>
	/// Allocates 2048 one-kilobyte arrays, about 2 MB, and drops the only reference at once,
	/// leaving them to the garbage collector.
	/// </summary>
	private void tempAllocHeap(){
		object[] heapAlloc = new object[2048];
		for (int i = 0; i < 2048; ++i)
			heapAlloc[i] = new byte[1024];
		heapAlloc = null;
		
	}

    public void spawnPlayer(Vector3 spawnPosition)
    {
        playerTransform = SpawnUtility.Spawn(playerPrefab, spawnPosition, Quaternion.identity);
        playerScript = playerTransform.GetComponent<playerController>();
        playerScript.gameControl = this;
		playerScript.playerInput = this.playerInput;
        playerScript.Init();
        // Smart bombs reset to startSmartBombs on every spawn, not only at game start.
        curSmartBombs = startSmartBombs;
        gameGui.setNumBombs(curSmartBombs);
        // Restores part of the level held at death: dying at level 6 replays 6 - 3 = 3 power-ups,
        // while level 3 or lower restores none.
        if (playerLevelOnDeath > 2)
        {
            for (int i = 0; i < playerLevelOnDeath - 3; i++)
            {
                playerScript.powerUp();
            }
        }

        // One camera step right away so the camera and star field follow the new position.
        playerMoved();
        // After wave 15, each spawn also drops a power-up near the player.
        if (iCurWave > 15) spawnPowerUp();

        // Set last, so getPlayerTransform keeps returning null until setup is done.
        playerIsSpawned = true;
    }

    private void Update()
    {
        if (!doingGameOver)
        {
            if (!playerIsSpawned)
            {
                // First dead frame: arm the timer for playerRespawnDelay + 0.5 s from now, e.g.
                // 1.5 gives a respawn 2 s after death.
                if (nextSpawnTime < 0.0f)
                {
                    nextSpawnTime = Time.time + playerRespawnDelay + 0.5f;                    
                }
                else {
                    // Checked before the respawn test so no respawn happens once the game is over;
                    // doingGameOver stops startGameOver from running twice.
                    if (LevelSettings.IsGameOver)
                    {
                        doingGameOver = true;
                        startGameOver();                        
                    }

                    if (Time.time >= nextSpawnTime && !LevelSettings.IsGameOver)
                    {
                        spawnPlayer(playerStartPosition.position);
                        // Back to the unarmed value so the next death arms the timer again.
                        nextSpawnTime = -playerRespawnDelay;
                    }

                }
            }
            else
            {
                // Cached each frame; getPlayerPos keeps returning this last position while the
                // player is dead.
                playerPos = playerTransform.position;
            }
        }
		
		if(playerInput.quitButton)
		{
		}
		
		if (platformController.instance.isCheatMode && playerIsSpawned)
        {			
			if(playerInput.waveSkip10Button){
				playerScript.powerUp();
				playerScript.powerUp();
				waveComplete();
                // Rounds up to the next multiple of ten: at wave 13 iCurWave becomes 20, so the
                // next waveStart begins wave 21; at exactly 20 it jumps to 30.
                iCurWave += (10 - iCurWave%10);
			}
			if(playerInput.waveSkip1Button){
				playerScript.powerUp();
				playerScript.powerUp();
				waveComplete();
			}
        }
        // A forced collection every gcFPScount frames, only when the platform turns it on.
        if (Time.frameCount % platformController.gcFPScount == 0 && platformController.doFPSGC)
        {
                System.GC.Collect();
        }
    }
	
	private void startGameOver(bool playMusic = true)
    {
        // Ends a running smart-bomb flash now and cancels its pending end so that call cannot run
        // after the game-over fade begins.
        if (firingSmartBomb)
        {
            CancelInvoke("endSmartBombFX");
            endSmartBombFX();
        }
        // Stops killMade from counting further kills.
        waveActive = false;
		if(playMusic)	gameAudioManager.instance.playGameOver(); 

        gameGui.lblGameOver.enabled = true;

        // Fades to black, passing doGameOver as the action to run when the fade ends.
        CameraFade.StartAlphaFade(Color.black, false, 2.0f, 7.5f, () => { doGameOver(); });
 
    }

    private void doGameOver()
    {
        // The final score decides: high-score entry if it qualifies, main menu otherwise.
        if (highScoreManager.instance.isHighScore(platformController.curScore))
        {
            platformController.loadHighScoreEntryScreen();
        }
        else
        {
            platformController.loadMainMenu();
        }
    }

    public UnityEngine.Vector3 getPlayerPos()
    {
        return playerPos;
    }

    /// <summary>
    /// Null while the player is dead, so callers must check.
    /// </summary>
    public Transform getPlayerTransform()
    {
        if (playerIsSpawned)
        {
            return playerTransform;
        }
        return null;
    }

    public UnityEngine.Vector3 getPlayerAimDirection()
    {
        // Uses the last spawned player's script, so it still answers while the player is dead.
        return playerScript.aimDirection();
    }


	public void killPlayer(){
        // Stored so spawnPlayer can restore part of the power level.
        playerLevelOnDeath = playerScript.getCurLevel();
        if (!platformController.instance.isCheatMode)
        {
            curLives--;
        }
        gameGui.setNumLives(curLives);
        // Exactly zero ends the game; Update sees the flag on a later frame and starts the
        // game-over sequence.
        if (curLives == 0)
        {
            LevelSettings.IsGameOver = true;
        }
        else if(enabled){
			gameAudioManager.instance.playPlayerDeath();
		}
        playerIsSpawned = false;
    }
	
	public void playerPowerUp(){
		if(playerIsSpawned){
			playerScript.powerUp();	
		}
	}

	public void playerBombUp()
    {
        if (playerIsSpawned)
        {
            // Ignored while the player is dead and capped at maxSmartBombs; player1Up follows the
            // same rule with maxLives.
            if (curSmartBombs < maxSmartBombs)
            {
                curSmartBombs++;
                gameGui.setNumBombs(curSmartBombs);
            }
        }
    }

	public void player1Up()
    {
        if (playerIsSpawned)
        {
            if (curLives < maxLives)
            {
                curLives++;
                gameGui.setNumLives(curLives);
            }
        }
    }
	
	public void playerMoved(){
		
		// debug to check for dynamic aspect ratio
		if(Application.isEditor){
			cameraBoundsV = worldBoundsV - platformController.instance.calculateCameraOffsetV();
			cameraBoundsH = worldBoundsH - platformController.instance.calculateCameraOffsetH();
		}
		Vector3 pos = playerTransform.position;
		pos.y = cameraHeight;
        // SmoothDamp eases the camera toward a point cameraHeight above the player, with
        // cameraDamp as the smoothing time and camVelocity carrying speed between calls.
        camTransform.position = Vector3.SmoothDamp(camTransform.position, pos, ref camVelocity, cameraDamp);
           
		Vector3 camPos = camTransform.position;
		// The clamp comes after smoothing, so the camera halts at its bounds while the player
		// keeps moving toward the world edge.
		if(camPos.x < -cameraBoundsH)
		{
			camPos.x = -cameraBoundsH;
		}
		else if( camPos.x > cameraBoundsH )
		{
			camPos.x = cameraBoundsH;
		}
		
		if(camPos.z < -cameraBoundsV)
		{
			camPos.z = -cameraBoundsV;
		}
		else if( camPos.z > cameraBoundsV )
		{
			camPos.z = cameraBoundsV;
		}
		
		// Written back only when the clamp changed something.
		if (camPos != camTransform.position)
        {
            camTransform.position = camPos;
        }
        starFieldControl.checkStarFieldPosition(camTransform.position);
	}

    public bool isInWorldBounds(Vector3 posToCheck)
    {
        bool bIsInBounds = true;
        // Edges are inclusive: a point exactly on ±worldBoundsH or ±worldBoundsV counts as inside,
        // and y is never checked.
        if (posToCheck.x < -worldBoundsH)
        {
            bIsInBounds = false;
        }
        else if (posToCheck.x > worldBoundsH)
        {
            bIsInBounds = false;
        }

        if (posToCheck.z < -worldBoundsV)
        {
            bIsInBounds = false;
        }
        else if (posToCheck.z > worldBoundsV)
        {
            bIsInBounds = false;
        }

        return bIsInBounds;
    }

    /// <summary>
    /// Clamps x and z into the world in place and returns false if either was moved; e.g. (500, y,
    /// -300) with bounds 445 and 245 becomes (445, y, -245), with y untouched.
    /// </summary>
    public bool moveWithinWorldBounds(ref Vector3 posToCheck)
    {
        bool bIsInBounds = true;
        if (posToCheck.x < -worldBoundsH)
        {
            posToCheck.x = - worldBoundsH;
            bIsInBounds = false;
        }
        else if (posToCheck.x > worldBoundsH)
        {
            posToCheck.x = worldBoundsH;
            bIsInBounds = false;
        }

        if (posToCheck.z < -worldBoundsV)
        {
            posToCheck.z = -worldBoundsV;
            bIsInBounds = false;
        }
        else if (posToCheck.z > worldBoundsV)
        {
            posToCheck.z = worldBoundsV;
            bIsInBounds = false;
        }

        return bIsInBounds;
    }

    /// <summary>
    /// Returns startPos + modifier clamped into the world, discarding the in-bounds flag.
    /// </summary>
    public Vector3 moveWithinWorldBounds(Vector3 startPos, Vector3 modifier)
    {
        Vector3 moveToBounds = startPos + modifier;
        moveWithinWorldBounds(ref moveToBounds);
        return moveToBounds;
    }

    public Vector3 getWorldCentre()
    {
        return waveSpawners.transform.position;
    }

	public void fireSmartBomb(){		
		if(curSmartBombs > 0){
            // A snapshot of everything the pool holds, so despawning during the loop cannot change
            // the list being walked.
            liveEnemies.Clear();
			liveEnemies.AddRange(pmObjectPool);
            
			gameAudioManager.instance.playSmartBombSound();
			firingSmartBomb = true;

			// The red flash fades out now, and endSmartBombFX fades it back in 0.2 s later.
			Invoke("endSmartBombFX" , 0.2f);

			CameraFade.StartAlphaFade(Color.red, false, 0.2f);
			int numEnemies = liveEnemies.Count;
			for(int i = 0; i < numEnemies; i++){
                Transform tmpTrans = liveEnemies[i];
                
				// Only visible objects on the enemy layer are destroyed; enemies off screen
				// survive.
				if(tmpTrans.gameObject.layer == enemyLayer){
                    Killable k = tmpTrans.GetComponent<Killable>();
                    if(k != null && k.isVisible){
                        k.DespawnKillable();
                    }
                }
			}
			// Cheat mode gives unlimited bombs; with zero bombs the whole call does nothing.
			if(!platformController.instance.isCheatMode) {
				curSmartBombs = curSmartBombs - 1;
				gameGui.setNumBombs(curSmartBombs);
			}
			
		}	
	}
									
	private void endSmartBombFX(){
		CameraFade.StartAlphaFade(Color.red, true, 0.2f);
		firingSmartBomb = false;
	}
	
	public void waveComplete()
    {
        waveActive = false;
        triggerSpawnManager.endSpawningWaves();
        // Only waves that started the power-up repeater need it cancelled.
        if (triggerSpawnManager.waveSpawnsPowerUps(iCurWave))
        {
            CancelInvoke("spawnPowerUps");
        }
		
        liveEnemies.Clear();
        liveEnemies.AddRange(pmObjectPool);

        if (gameAudioManager.instance != null)
        {
            gameAudioManager.instance.playWaveComplete();
        }

        int numEnemies = liveEnemies.Count;
        for (int i = 0; i < numEnemies; i++)
        {
			Transform t = liveEnemies[i];

            // Clears every pooled object except the player: Killables go through their own
            // despawn, others go straight back to the pool, and power-ups are left in place.
            if(t != playerTransform){
                Killable k = t.GetComponent<Killable>();
                if (k != null)
                {
                    k.DespawnKillable();
                }
				else if(t.tag != "power_up"){
					pmObjectPool.Despawn(t);
				}
            }
        }
		if(platformController.doWAVEGC) System.GC.Collect();
        // The player is frozen and put back at the start for the break between waves.
        playerScript.pauseInput();

	    playerTransform.position = playerStartPosition.position;
		playerTransform.rotation = playerStartPosition.rotation;

		// Both endings call startGameOver directly because Update only checks IsGameOver while the
		// player is dead.
		if(platformController.instance.isDemoMode && iCurWave >= 10 ){
            LevelSettings.IsGameOver = true;
            gameGui.lblGameOver.color = Color.white;
            gameGui.lblGameOver.effectColor = Color.gray;
            gameGui.lblGameOver.text = "DEMO VERSION\n\nTHANKS FOR PLAYING!\n\nPLEASE SUPPORT THE DEVELOPERS\n\nAND PURCHASE THE FULL VERSION";
            startGameOver(false);
		}
        if(iCurWave == 99){
            LevelSettings.IsGameOver = true;
            gameGui.lblGameOver.color = Color.yellow;
            gameGui.lblGameOver.effectColor = new Color(0.717647059f, 0.717647059f, 0.243137255f);
            gameGui.lblGameOver.text = "CONGRATULATIONS\n\n\n\nYOU WON!!!!\n\nTHANKS FOR PLAYING!!!";
            startGameOver(false);
        }

        // Otherwise show the message and start the next wave's countdown in 2 s.
        if (!LevelSettings.IsGameOver)
        {
            gameGui.setCentreLabel("WAVE COMPLETE");          
            Invoke("getReady", 2.0f);
        }
    }

    public void getReady()
    {
        gameAudioManager.instance.playWaveStart();
		// The label names the coming wave, iCurWave + 1, because waveStart does the increment;
		// after wave 4 it reads WAVE 5.
		gameGui.setCentreLabel("WAVE " + (iCurWave + 1).ToString() + " INCOMING" + "\n\n\n" + "KILL " +  triggerSpawnManager.getWaveKillCount(iCurWave + 1) + " ENEMIES");
        Invoke("waveStart", 2.5f);
    }

    public void waveStart()
    {
        iCurWave += 1;
        iCurWaveKills = 0;
        gameGui.setCentreLabel(string.Empty);
        if (triggerSpawnManager.waveSpawnsPowerUps(iCurWave))
        {
            // The interval is drawn once per wave, between 10 and 25 s, and waveComplete cancels
            // the repeater.
            InvokeRepeating("spawnPowerUps", 0.5f, UnityEngine.Random.Range(10.0f, 25.0f));
        }
        // Every 20th wave also drops an extra life.
        if (iCurWave % 20 == 0)
        {
            spawnLifeUp();
        }
		playerScript.unPauseInput();
		
		iCurWaveLimit = triggerSpawnManager.startSpawningWave(iCurWave);
		
		gameGui.setWaveCounter(iCurWaveKills, iCurWaveLimit);
		gameGui.setWaveNumber(iCurWave);
		// Set last, so kills are only counted once the limit is known.
		waveActive = true;
    }

    public void killMade(alien_base killed)
    {
        // Kills between waves or during game over add nothing, not even score.
        if (waveActive && !doingGameOver)
        {
            iCurWaveKills += 1;
            gameGui.setWaveCounter(iCurWaveKills, iCurWaveLimit);
			platformController.curScore += killed.Score;
            gameGui.setScore(platformController.curScore);
            if (iCurWaveKills >= iCurWaveLimit)
            {
                // Cleared before waveComplete, so any killMade call that arrives while it despawns
                // the pool is ignored.
                waveActive = false;
                waveComplete();
            }
        }
    }
	
	public void spawnPowerUps() {
        // rand is in [0,100): below 65 gives a power-up, 65 to 80 a bomb and 80 to 115 an extra
        // life, i.e. 65/15/20 percent; above level 5 the +25 shift gives 40/15/35 with 10 percent
        // dropping nothing; cheat mode fixes 25 (or 50), always a power-up.
        float rand = UnityEngine.Random.Range(0.0f,100.0f);
        if(platformController.instance.isCheatMode)
        {
			rand = 25.0f;
		}
		
		if(playerScript.getCurLevel() > 5) rand += 25.0f;
        // Within 30 units of the player on x and z, then clamped into the world.
        Vector3 pos = playerTransform.position + new Vector3(UnityEngine.Random.Range(-30.0f,30.0f),0.0f,UnityEngine.Random.Range(-30.0f, 30.0f));
        moveWithinWorldBounds(ref pos);
        if (rand < 65)
        {
            SpawnUtility.Spawn(powerUpPrefab, pos, Quaternion.Euler(0.0f, 180.0f, 0.0f));
        }
        else if (rand >= 65 && rand < 80)
        {
            SpawnUtility.Spawn(bombUpPrefab, pos, Quaternion.Euler(0.0f, 180.0f, 0.0f));
        }
        else if (rand >= 80 && rand <= 115)
        {
            SpawnUtility.Spawn(oneUpPrefab, pos, Quaternion.Euler(0.0f, 180.0f, 0.0f));
        }
    }

    public void spawnPowerUp()
    {
        Vector3 pos = playerTransform.position + new Vector3(UnityEngine.Random.Range(-30.0f, 30.0f), 0.0f, UnityEngine.Random.Range(-30.0f, 30.0f));
        moveWithinWorldBounds(ref pos);
        SpawnUtility.Spawn(powerUpPrefab, pos, Quaternion.Euler(0.0f, 180.0f, 0.0f));
    }

    public void spawnLifeUp()
    {
        Vector3 pos = playerTransform.position + new Vector3(UnityEngine.Random.Range(-30.0f, 30.0f), 0.0f, UnityEngine.Random.Range(-30.0f, 30.0f));
        moveWithinWorldBounds(ref pos);
        SpawnUtility.Spawn(oneUpPrefab, pos, Quaternion.Euler(0.0f, 180.0f, 0.0f));
    }

	public int getWaveNumber()
    {
        return iCurWave;
    }
}

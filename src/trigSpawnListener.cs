using UnityEngine;

public class trigSpawnListener : TriggeredSpawnerListener {

	public override void ItemSpawned (TriggeredSpawner sender, TriggeredSpawner.EventType eType, Transform spawnedTrans) {
		
		alien_cell cellScript = spawnedTrans.GetComponent<alien_cell>();										// try to get the alien_cell script attached to the object that just spawned.
		if(cellScript != null) {																				// if this spawned object is actually a cell (as opposed to a base)
			// Spawner names must end in two digits, e.g. "cellSpawner05" gives path 5; shorter
			// names or non-digits make Substring or int.Parse throw.
			string lastNum    = sender.name.Substring(sender.name.Length - 2);									// get the last two characters of the spawner's name
			int pathNum       = int.Parse(lastNum);																// parse them as the path number.

			// Paths 0 to 3 orbit clockwise at about 60, 4 to 7 anti-clockwise at about 70, and 8
			// and above clockwise at about 80.
			if(pathNum < 4) {
				cellScript.antiClockwise = false;																// flying in clockwise direction
				cellScript.minDistTarget = 59.0f;																// close distance to target point
				cellScript.maxDistTarget = 60.0f;																// close target max distance
			}																									
			else if(pathNum < 8) {	
				cellScript.antiClockwise = true;																// flying anti-clockwise
				cellScript.minDistTarget = 69.0f;																// min distance to target
				cellScript.maxDistTarget = 70.0f;																// max distance to target
			}
			else {
				cellScript.antiClockwise = false;																// flying clockwise
				cellScript.minDistTarget = 79.0f;																// min distance to target					
				cellScript.maxDistTarget = 80.0f;																// max distance to target
			}
		}

		alien_ship3 aiScript3 = spawnedTrans.GetComponent<alien_ship3>();										// try to get the alien_ship3 script attached to the object that just spawned.
		if(aiScript3 != null) {																					// if this spawned object is actually an alien_ship3
			string nPathNum 	= sender.name.Substring(sender.name.Length - 2);								// get the last two characters of the spawner's name
			// The two-character suffix is kept as text, so "07" selects "aiPathShip307" with the
			// leading zero intact.
			aiScript3.setPathName("aiPathShip3" + nPathNum);													// set the target path this ship needs to follow.
		}

		alien_ship4 aiScript4 = spawnedTrans.GetComponent<alien_ship4>();										// try to get the alien_ship4 script attached to the object that just spawned.
		if(aiScript4 != null) {																					// if this spawned object is actually an alien_ship4
			string nPathNum     = sender.name.Substring(sender.name.Length - 2);								// get the last two characters of the spawner's name
			aiScript4.setPathName("aiPathShip4" + nPathNum);													// set the target path this ship needs to follow.
		}	

		alien_base baseScript = spawnedTrans.GetComponent<alien_base>();										// try to get the alien_base script attached to the object that just spawned.
		if(baseScript != null) {																				// if this spawned object is actually a base
			int curWave = gameController.instance.getWaveNumber();												// get the current wave number
			if(curWave >= 50) {																					// if the wave number is 50 or more then the base level grows with the wave number.  This is really only for fannying around in wave progression testing mode, really.
				// Scales with the wave, e.g. wave 50 gives 1.0 and wave 70 gives 3.0; below wave
				// 50 no level-up is applied.
				float amt = ((float)(curWave-40) / 10);
				baseScript.levelUp(amt);																		// sets the max level for said base.
				// Waves 80 to 89 use hitUp(2) and 90 onward use hitUp(3); waves below 80 keep the
				// default.
				if(curWave >= 80 && curWave < 90) {																// then for the next 10 waves hit bases take 2 shots to die
					baseScript.hitUp(2);																		// increase the damage per shot to 2/3 shots to kill.  We start at 80 as this gives a good increase to the normal difficulty level (old multiplier is 2.0)
				}
				else if(curWave >= 90) {																		// for the next 10 waves hit bases take 3 shots to die
					baseScript.hitUp(3);																		// increase the damage per shot to 2/3 shots to kill.
				}
			}
			// Called for every base, including those below wave 50, after any level or hit
			// changes, so those are in place before the base goes live.
			baseScript.GO();																					// set the base to operational level (this will make its killable script actually active and do colliders and shit)
		}																										
	}														

	public override void SpawnerDespawning (Transform transDespawning) {										// just so us debuggers can what's going on with out spawners.
		Debug.Log("Despawning " + transDespawning.name);
	}
}

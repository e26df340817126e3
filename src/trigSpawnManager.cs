/*
 * Runs a fixed schedule of enemy waves by rewriting the settings of TriggeredSpawner components
 * found under one root transform and then firing them. populateFrom has to run first: it collects
 * the spawners from the root's direct children in name order, gives each one a listener child
 * object, and disables it. A spawner's position in that sorted list is the index every wave table
 * uses. startSpawningWave sends a wave number to one of ten tables of ten waves each, and each
 * table calls spawnWave once per spawner it uses; the method then returns the wave's kill target.
 * endSpawningWaves turns the collected spawners' wave flag and component back off, and
 * waveSpawnsPowerUps is a separate yes/no query per wave number.
 */
using UnityEngine;
using System.Linq;
using System.Collections.Generic;

/// <summary>
/// Holds prefab references assigned in the editor and the sorted spawner list built by
/// populateFrom. startSpawningWave indexes that list directly, so calling it before populateFrom
/// fails with NullReferenceException. waveSpawnsPowerUps and getWaveKillCount depend only on their
/// argument and can be called at any time.
/// </summary>
public class trigSpawnManager : MonoBehaviour {
    /* set up in editor with prefab references */
    public Transform alien_diamond_red;
    /// <summary>
    /// Each prefab field is read only when a wave table passes it to spawnWave, which copies the
    /// reference into the spawner's prefabToSpawn. Nothing here checks that a field was assigned
    /// before it is copied, so every prefab a reachable wave names must be set in the inspector.
    /// </summary>
    public Transform alien_diamond_blue;
    public Transform alien_mine;
    public Transform alien_ufo1;
    public Transform alien_ufo2;
    public Transform alien_ufo3;
    public Transform alien_cell;
    public Transform alien_saucer;
    public Transform alien_ship2;
    public Transform alien_ship3;
    public Transform alien_ship4;
    /// <summary>
    /// Every call that passes a turret prefab uses one unit, a whole-wave time of 1 second and zero
    /// repetitions, so each turret call sets up a single spawn that does not repeat. Only the value
    /// written to WaveDelaySeconds differs between turret calls. Their pause arguments are never
    /// applied, because spawnWave writes the pause only when repetitions are above zero.
    /// </summary>
    public Transform alien_turret_normal;
    public Transform alien_turret_homing;
    /* list of triggered game objects */
    private List<TriggeredSpawner> trigSpawners;
    /// <summary>
    /// A cached copy of trigSpawners.Count, taken at the end of populateFrom; endSpawningWaves
    /// loops up to it. Before populateFrom has run it is 0, so endSpawningWaves does nothing and
    /// never touches the list, which is still null at that point.
    /// </summary>
    private int spawnerCount;

    /* add listeners to spawners - there shouldn't be too many
     * cast to triggered spawner type and skip if null
     */
    public void populateFrom(Transform rootNode) {
        // Every call starts a fresh list, so indices always refer to the most recent root passed
        // in. The earlier list is dropped, but the listener objects it created stay under their
        // spawners, so a spawner passed in twice ends up with two listener children.
        trigSpawners = new List<TriggeredSpawner>();
        // Iterating a Transform yields only its direct children, so spawners nested deeper are not
        // found. OrderBy on the name compares strings, not numbers: children named S1, S2 and S10
        // come out as S1, S10, S2. This order decides which spawner each wave index points at.
        // Children with equal names keep their hierarchy order, because OrderBy is a stable sort.
        foreach ( Transform t in rootNode.Cast<Transform>().OrderBy(t => t.name)) {
            // A child without a TriggeredSpawner gets null here and is skipped without taking an
            // index. A plain child that sorts between two spawners therefore does not shift the
            // numbering, but adding or renaming a spawner child changes the index of every spawner
            // after it.
            TriggeredSpawner tSpawner = t.GetComponent<TriggeredSpawner>();
            if (tSpawner != null) {
                // Each spawner gets one new empty GameObject to carry the trigSpawnListener
                // component. It is created at the scene root and moved under the spawner a few
                // steps later.
                GameObject listenerObj = new GameObject();
                // The listener's name is the spawner's name with _listener appended, so a spawner
                // called Gate gets a child called Gate_listener.
                listenerObj.name = tSpawner.name + "_listener";
                listenerObj.AddComponent<trigSpawnListener>();
                // Setting transform.parent keeps the listener's world position, so it stays where
                // it was created instead of moving to the spawner's local origin. As a child it is
                // destroyed together with the spawner's object.
                listenerObj.transform.parent = tSpawner.transform;
                /* set, store, and disable */
                tSpawner.listener = listenerObj.GetComponent<trigSpawnListener>();
                // The position assigned here is the only identity the wave tables use.
                // trigSpawners[0] is the first spawner in name order, and an entry such as
                // trigSpawners[13] needs at least fourteen spawners to have been found, or the
                // indexer throws ArgumentOutOfRangeException.
                trigSpawners.Add(tSpawner);
                // Every spawner starts disabled and stays that way until spawnWave enables it.
                // Nothing disables a spawner between waves except endSpawningWaves, so a spawner
                // that an earlier wave enabled stays enabled through later waves that do not name
                // it.
                tSpawner.enabled = false;
            }
        }
        // Counted once after the loop. If the root has no spawner children, this is 0, the list is
        // empty, and any later startSpawningWave call for waves 1 to 99 fails at its first index.
        spawnerCount = trigSpawners.Count;
    }

    /* figure out if we should add a power-up to the list of drops */
    public bool waveSpawnsPowerUps(int iWaveNum) {
        // Each band uses its own divisor. Up to wave 10, only multiples of 5 qualify (5 and 10);
        // waves 11 to 20 need a multiple of 3 (12, 15, 18); waves 21 to 75 need an even number
        // (22, 24 up to 74); from 76 on, every wave qualifies. Wave 0 returns true because 0 % 5
        // is 0, and so does -5, since the C# remainder of -5 % 5 is 0.
        if (iWaveNum <= 10) return (iWaveNum % 5 == 0);
        else if (iWaveNum <= 20) return (iWaveNum % 3 == 0);
        else if (iWaveNum <= 75) return (iWaveNum % 2 == 0);
        else return true;
    }

    /* return the number of enemies to kill based on current wave */
    public int getWaveKillCount(int iWaveNum) {
        // Returns a fixed kill target from nested ranges; no count of the units the tables
        // actually configure goes into it. The outer tests change from <= to < after 40, so wave
        // 40 stays in the 31 to 40 band, but wave 50 fails the < 50 test and gets 450 from the
        // next band. Wave 0 and any negative number fall into the first branch and return 25.
        if (iWaveNum <= 10) {
            // Waves 1 and 2 share 25, wave 3 gets 35, wave 4 gets 50, waves 5 to 8 get 75, and
            // waves 9 and 10 get 100.
            if (iWaveNum <= 2) return 25;
            else if (iWaveNum == 3) return 35;
            else if (iWaveNum == 4) return 50;
            else if (iWaveNum <= 8) return 75;
            else return 100;
        } else if (iWaveNum <= 20) {
            // Waves 11 and 12 return 50, 13 and 14 return 75, 15 to 17 return 100, 18 and 19
            // return 150, and wave 20 alone returns 200.
            if (iWaveNum <= 12) return 50;
            else if (iWaveNum <= 14) return 75;
            else if (iWaveNum <= 17) return 100;
            else if (iWaveNum <= 19) return 150;
            else return 200;
        } else if (iWaveNum <= 30) {
            // Waves 21 to 23 return 50, 24 and 25 return 75, 26 and 27 return 100, and 28 and 29
            // return 150. Wave 30 reaches the final else and returns 25, the smallest target in
            // this band.
            if (iWaveNum <= 23 ) return 50;
            else if (iWaveNum <= 25) return 75;
            else if (iWaveNum <= 27) return 100;
            else if (iWaveNum <= 29) return 150;
            else return 25;
        } else if (iWaveNum <= 40) {
            // The targets here do not only rise: 31 to 33 give 50, 34 and 35 give 75, 36 gives
            // 100, then 37, 38 and 39 start again at 50, 75 and 100, and wave 40 gives 150. The <=
            // 36 test can only match 36, because 35 and below were caught by the tests before it.
            if (iWaveNum <= 33) return 50;
            else if (iWaveNum <= 35) return 75;
            else if (iWaveNum <= 36) return 100;
            else if (iWaveNum == 37) return 50;
            else if (iWaveNum == 38) return 75;
            else if (iWaveNum == 39) return 100;
            else return 150;
        } else if (iWaveNum < 50) {
            // Waves 41 to 48 each have their own value, rising from 22 at wave 41 to 300 at wave
            // 48. Only wave 49 reaches the final else and gets 400, because 50 already failed the
            // enclosing < 50 test.
            if (iWaveNum == 41) return 22;
            else if (iWaveNum == 42) return 35;
            else if (iWaveNum == 43) return 50;
            else if (iWaveNum == 44) return 100;
            else if (iWaveNum == 45) return 150;
            else if (iWaveNum == 46) return 200;
            else if (iWaveNum == 47) return 250;
            else if (iWaveNum == 48) return 300;
            else return 400;
        } else if (iWaveNum < 60) {
            // From here, each band of ten splits into two steps of five: 50 to 54 give 450 and 55
            // to 59 give 500, 60 to 64 give 550 and 65 to 69 give 600, 70 to 74 give 700 and 75 to
            // 79 give 800. After that, 80 to 89 give 850, 90 to 94 give 900, and every number from
            // 95 up gives 999, including numbers past the last configured wave.
            if (iWaveNum < 55) return 450;
            else return 500;
        } else if (iWaveNum < 70) {
            if (iWaveNum < 65) return 550;
            else return 600;
        } else if (iWaveNum < 80) {
            if (iWaveNum < 75) return 700;
            else return 800;
        } else if (iWaveNum < 90) return 850;
        else if (iWaveNum < 95) return 900;
        else return 999;
    }

    /* wave spawning functions */
    private void spawnWave1to10(int iWaveNum) {
        // startSpawningWave passes wave numbers 0 to 10 here unchanged. Wave 0 matches no case and
        // configures nothing. Each case is a list of spawnWave calls. Each call names one spawner
        // by its sorted index, one prefab and six timing values, which spawnWave copies onto that
        // spawner and then activates immediately, in the order written.
        switch (iWaveNum) {
        case 1 :
            // Wave 1 uses only spawners 1 and 3, so the list needs at least four entries. Read
            // through spawnWave, the arguments are: 10 units, 5 seconds for the whole wave, no
            // wave delay, 2.5 seconds between repeats, a random offset of 25 on X and Z, and 5
            // repeats. The kill target is 25.
            spawnWave(trigSpawners[1], alien_diamond_red, 10, 5f, 0f, 2.5f, 25f, 5);
            spawnWave(trigSpawners[3], alien_diamond_blue, 10, 5f, 0f, 2.5f, 25f, 5);
            break;
        case 2 :
            spawnWave(trigSpawners[1], alien_diamond_red, 10, 5f, 0f, 2.5f, 25f, 5);
            spawnWave(trigSpawners[3], alien_diamond_blue, 10, 5f, 0f, 2.5f, 25f, 5);
            // Wave 2 keeps both calls from wave 1 and adds spawners 0 and 2 with the colours
            // swapped, so four spawners run the same timing. The kill target stays at 25.
            spawnWave(trigSpawners[0], alien_diamond_blue, 10, 5f, 0f, 2.5f, 25f, 5);
            spawnWave(trigSpawners[2], alien_diamond_red, 10, 5f, 0f, 2.5f, 25f, 5);
            break;
        case 3 :
            // Wave 3 moves mines onto spawners 1 and 3, with a shorter 2.5 second spawn time, a 2
            // second wave delay and 3 repeats. Spawners 0 and 2 keep their wave 2 settings, and
            // the target rises to 35.
            spawnWave(trigSpawners[1], alien_mine, 5, 2.5f, 2f, 2.5f, 25f, 3);
            spawnWave(trigSpawners[3], alien_mine, 5, 2.5f, 2f, 2.5f, 25f, 3);
            spawnWave(trigSpawners[0], alien_diamond_blue, 10, 5f, 0f, 2.5f, 25f, 5);
            spawnWave(trigSpawners[2], alien_diamond_red, 10, 5f, 0f, 2.5f, 25f, 5);
            break;
        case 4:
            // Spawners 0 and 2 get 5 units, a 2.5 second delay, a 5 second repeat pause and 10
            // repeats, while 1 and 3 start at once with a 2.5 second pause and 5 repeats.
            spawnWave(trigSpawners[0], alien_diamond_red, 5, 5f, 2.5f, 5f, 25f, 10);
            spawnWave(trigSpawners[2], alien_diamond_blue, 5, 5f, 2.5f, 5f, 25f, 10);
            spawnWave(trigSpawners[1], alien_diamond_red, 5, 5f, 0f, 2.5f, 25f, 5);
            spawnWave(trigSpawners[3], alien_diamond_blue, 5, 5f, 0f, 2.5f, 25f, 5);
            // The mine calls pass 0 as the random offset, so spawnWave switches randomization off
            // for spawners 7 and 4 instead of writing a distance. Index 7 means this wave needs at
            // least eight spawners. The target for wave 4 is 50.
            spawnWave(trigSpawners[7], alien_mine, 5, 5f, 0.5f, 5f, 0f, 5);
            spawnWave(trigSpawners[4], alien_mine, 5, 5f, 0.5f, 5f, 0f, 5);
            break;
        case 5:
            // From wave 5, the tables reach indices 8, 10, 11 and 13, so at least fourteen
            // spawners must have been found. Wave 5 is also the first power-up wave, because 5 % 5
            // is 0, and its kill target is 75.
            spawnWave(trigSpawners[8], alien_diamond_red, 8, 5f, 5f, 2.5f, 25f, 10);
            spawnWave(trigSpawners[10], alien_diamond_blue, 8, 5f, 5f, 2.5f, 25f, 10);
            spawnWave(trigSpawners[11], alien_diamond_red, 8, 5f, 5f, 2.5f, 25f, 10);
            spawnWave(trigSpawners[13], alien_diamond_blue, 8, 5f, 5f, 2.5f, 25f, 10);
            // The mines on spawners 1 and 3 have a random offset of 0, so these two run with
            // randomization off while the four diamond spawners keep an offset of 25.
            spawnWave(trigSpawners[1], alien_mine, 8, 5f, 0f, 2.5f, 0f, 5);
            spawnWave(trigSpawners[3], alien_mine, 8, 5f, 0f, 2.5f, 0f, 5);
            break;
        case 6:
            // Wave 6 uses every index from 1 to 13 except 9 and 12. Spawners 8, 10, 11 and 13 get
            // 5 diamonds with a 5 second delay, and 6, 4, 5 and 7 get the same count with an 8
            // second delay.
            spawnWave(trigSpawners[8], alien_diamond_red, 5, 5f, 5f, 2.5f, 25f, 10);
            spawnWave(trigSpawners[10], alien_diamond_blue, 5, 5f, 5f, 2.5f, 25f, 10);
            spawnWave(trigSpawners[11], alien_diamond_red, 5, 5f, 5f, 2.5f, 25f, 10);
            spawnWave(trigSpawners[13], alien_diamond_blue, 5, 5f, 5f, 2.5f, 25f, 10);
            spawnWave(trigSpawners[6], alien_diamond_red, 5, 5f, 8f, 2.5f, 25f, 10);
            // Spawner 4 is set up here with blue diamonds and again by the last mine call of this
            // case. Both calls write the same codeTriggeredWave1 fields and activate, so the
            // second call replaces the prefab, count and timings set here. How the spawner handles
            // the earlier activation is up to TriggeredSpawner. Index 4 is used twice in the same
            // way in waves 7 to 10.
            spawnWave(trigSpawners[4], alien_diamond_blue, 5, 5f, 8f, 2.5f, 25f, 10);
            spawnWave(trigSpawners[5], alien_diamond_red, 5, 5f, 8f, 2.5f, 25f, 10);
            spawnWave(trigSpawners[7], alien_diamond_blue, 5, 5f, 8f, 2.5f, 25f, 10);
            // The mine calls use a 10 second repeat pause and a random offset of 0, so
            // randomization is off. Spawners 2 and 4 start 1.5 seconds after spawners 3 and 1.
            spawnWave(trigSpawners[3], alien_mine, 5, 5f, 0f, 10f, 0f, 5);
            spawnWave(trigSpawners[1], alien_mine, 5, 5f, 0f, 10f, 0f, 5);
            spawnWave(trigSpawners[2], alien_mine, 5, 5f, 1.5f, 10f, 0f, 5);
            spawnWave(trigSpawners[4], alien_mine, 5, 5f, 1.5f, 10f, 0f, 5);
            break;
        case 7:
            // Wave 7 raises the diamond repeat pause from 2.5 to 5 seconds and the count on
            // spawners 8, 10, 11 and 13 from 5 to 7. Its kill target is still 75, because waves 5
            // to 8 share that value.
            spawnWave(trigSpawners[8], alien_diamond_red, 7, 5f, 5f, 5f, 25f, 10);
            spawnWave(trigSpawners[10], alien_diamond_blue, 7, 5f, 5f, 5f, 25f, 10);
            spawnWave(trigSpawners[11], alien_diamond_red, 7, 5f, 5f, 5f, 25f, 10);
            spawnWave(trigSpawners[13], alien_diamond_blue, 7, 5f, 5f, 5f, 25f, 10);
            spawnWave(trigSpawners[6], alien_diamond_red, 5, 5f, 7.5f, 5f, 25f, 10);
            spawnWave(trigSpawners[4], alien_diamond_blue, 5, 5f, 7.5f, 5f, 25f, 10);
            spawnWave(trigSpawners[5], alien_diamond_red, 5, 5f, 7.5f, 5f, 25f, 10);
            spawnWave(trigSpawners[7], alien_diamond_blue, 5, 5f, 7.5f, 5f, 25f, 10);
            spawnWave(trigSpawners[3], alien_mine, 5, 5f, 1.5f, 10f, 0f, 5);
            spawnWave(trigSpawners[1], alien_mine, 5, 5f, 1.5f, 10f, 0f, 5);
            // Spawner 2 keeps randomization off, with 7 mines and a 0.5 second delay. The next
            // call gives spawner 4 seven mines with no delay, again overwriting the diamond
            // settings it got earlier in this case.
            spawnWave(trigSpawners[2], alien_mine, 7, 5f, 0.5f, 5f, 0f, 5);
            spawnWave(trigSpawners[4], alien_mine, 7, 5f, 0f, 5f, 0f, 5);
            break;
        case 8:
            // Wave 8 gives every diamond spawner 7 units. Spawners 5 and 7 drop their delay to 0
            // and use a 7.5 second repeat pause, the reverse of the 7.5 second delay and 5 second
            // pause on 6 and 4.
            spawnWave(trigSpawners[8], alien_diamond_red, 7, 5f, 5f, 5f, 25f, 10);
            spawnWave(trigSpawners[10], alien_diamond_blue, 7, 5f, 5f, 5f, 25f, 10);
            spawnWave(trigSpawners[11], alien_diamond_red, 7, 5f, 5f, 5f, 25f, 10);
            spawnWave(trigSpawners[13], alien_diamond_blue, 7, 5f, 5f, 5f, 25f, 10);
            spawnWave(trigSpawners[6], alien_diamond_red, 7, 5f, 7.5f, 5f, 25f, 10);
            spawnWave(trigSpawners[4], alien_diamond_blue, 7, 5f, 7.5f, 5f, 25f, 10);
            spawnWave(trigSpawners[5], alien_diamond_red, 7, 5f, 0f, 7.5f, 25f, 10);
            spawnWave(trigSpawners[7], alien_diamond_blue, 7, 5f, 0f, 7.5f, 25f, 10);
            spawnWave(trigSpawners[3], alien_mine, 7, 5f, 0.5f, 5f, 0f, 5);
            spawnWave(trigSpawners[1], alien_mine, 7, 5f, 0.5f, 5f, 0f, 5);
            // The last two mine calls use 9 mines and a 2.5 second delay. The final call again
            // lands on spawner 4 and replaces its diamond setup.
            spawnWave(trigSpawners[2], alien_mine, 9, 5f, 2.5f, 5f, 0f, 5);
            spawnWave(trigSpawners[4], alien_mine, 9, 5f, 2.5f, 5f, 0f, 5);
            break;
        case 9:
            // Wave 9 raises every diamond call to 10 units. Spawners 2 and 4 get only 2 mines
            // each, with delays of 3.5 and 4.5 seconds and a 10 second repeat pause. The kill
            // target is 100.
            spawnWave(trigSpawners[8], alien_diamond_red, 10, 5f, 5f, 5f, 25f, 10);
            spawnWave(trigSpawners[10], alien_diamond_blue, 10, 5f, 5f, 5f, 25f, 10);
            spawnWave(trigSpawners[11], alien_diamond_red, 10, 5f, 5f, 5f, 25f, 10);
            spawnWave(trigSpawners[13], alien_diamond_blue, 10, 5f, 5f, 5f, 25f, 10);
            spawnWave(trigSpawners[6], alien_diamond_red, 10, 5f, 7.5f, 5f, 25f, 10);
            spawnWave(trigSpawners[4], alien_diamond_blue, 10, 5f, 7.5f, 5f, 25f, 10);
            spawnWave(trigSpawners[5], alien_diamond_red, 10, 5f, 7.5f, 5f, 25f, 10);
            spawnWave(trigSpawners[7], alien_diamond_blue, 10, 5f, 7.5f, 5f, 25f, 10);
            spawnWave(trigSpawners[3], alien_mine, 9, 5f, 0.5f, 5f, 0f, 5);
            spawnWave(trigSpawners[1], alien_mine, 9, 5f, 0.5f, 5f, 0f, 5);
            spawnWave(trigSpawners[2], alien_mine, 2, 5f, 3.5f, 10f, 0f, 5);
            spawnWave(trigSpawners[4], alien_mine, 2, 5f, 4.5f, 10f, 0f, 5);
            break;
        case 10:
            // Case 10 repeats case 9 call for call, so waves 9 and 10 set up the spawners
            // identically. They differ only outside this method: waveSpawnsPowerUps(10) is true
            // and waveSpawnsPowerUps(9) is false. Both have a kill target of 100.
            spawnWave(trigSpawners[8], alien_diamond_red, 10, 5f, 5f, 5f, 25f, 10);
            spawnWave(trigSpawners[10], alien_diamond_blue, 10, 5f, 5f, 5f, 25f, 10);
            spawnWave(trigSpawners[11], alien_diamond_red, 10, 5f, 5f, 5f, 25f, 10);
            spawnWave(trigSpawners[13], alien_diamond_blue, 10, 5f, 5f, 5f, 25f, 10);
            spawnWave(trigSpawners[6], alien_diamond_red, 10, 5f, 7.5f, 5f, 25f, 10);
            spawnWave(trigSpawners[4], alien_diamond_blue, 10, 5f, 7.5f, 5f, 25f, 10);
            spawnWave(trigSpawners[5], alien_diamond_red, 10, 5f, 7.5f, 5f, 25f, 10);
            spawnWave(trigSpawners[7], alien_diamond_blue, 10, 5f, 7.5f, 5f, 25f, 10);
            spawnWave(trigSpawners[3], alien_mine, 9, 5f, 0.5f, 5f, 0f, 5);
            spawnWave(trigSpawners[1], alien_mine, 9, 5f, 0.5f, 5f, 0f, 5);
            spawnWave(trigSpawners[2], alien_mine, 2, 5f, 3.5f, 10f, 0f, 5);
            spawnWave(trigSpawners[4], alien_mine, 2, 5f, 4.5f, 10f, 0f, 5);
            break;
        }
    }
    /// <summary>
    /// startSpawningWave passes the wave number minus 10, so case 1 is wave 11 and case 10 is wave
    /// 20; any other value configures nothing. Every case here keeps diamonds on spawners 8, 10, 11
    /// and 13 and adds UFO prefabs on the lower indices.
    /// </summary>
    private void spawnWave11to20(int iWaveNum) {
        switch (iWaveNum) {
        case 1:
            spawnWave(trigSpawners[8], alien_diamond_red, 8, 5f, 5f, 2.5f, 25f, 10);
            spawnWave(trigSpawners[10], alien_diamond_blue, 8, 5f, 5f, 2.5f, 25f, 10);
            spawnWave(trigSpawners[11], alien_diamond_red, 8, 5f, 5f, 2.5f, 25f, 10);
            spawnWave(trigSpawners[13], alien_diamond_blue, 8, 5f, 5f, 2.5f, 25f, 10);
            // Wave 11 puts 4 alien_ufo1 units on spawners 1 and 3, with randomization off and 5
            // repeats. The diamonds use 8 units, a 5 second delay and 10 repeats. The kill target
            // is 50, half of wave 10's 100.
            spawnWave(trigSpawners[1], alien_ufo1, 4, 5f, 0f, 2.5f, 0f, 5);
            spawnWave(trigSpawners[3], alien_ufo1, 4, 5f, 0f, 2.5f, 0f, 5);
            break;
        case 2:
            // Wave 12 differs from wave 11 only in raising the diamond count from 8 to 10. It is
            // also a power-up wave, because 12 % 3 is 0.
            spawnWave(trigSpawners[8], alien_diamond_red, 10, 5f, 5f, 2.5f, 25f, 10);
            spawnWave(trigSpawners[10], alien_diamond_blue, 10, 5f, 5f, 2.5f, 25f, 10);
            spawnWave(trigSpawners[11], alien_diamond_red, 10, 5f, 5f, 2.5f, 25f, 10);
            spawnWave(trigSpawners[13], alien_diamond_blue, 10, 5f, 5f, 2.5f, 25f, 10);
            spawnWave(trigSpawners[1], alien_ufo1, 4, 5f, 0f, 2.5f, 0f, 5);
            spawnWave(trigSpawners[3], alien_ufo1, 4, 5f, 0f, 2.5f, 0f, 5);
            break;
        case 3:
            spawnWave(trigSpawners[8], alien_diamond_red, 10, 5f, 5f, 2.5f, 25f, 10);
            spawnWave(trigSpawners[10], alien_diamond_blue, 10, 5f, 5f, 2.5f, 25f, 10);
            spawnWave(trigSpawners[11], alien_diamond_red, 10, 5f, 5f, 2.5f, 25f, 10);
            spawnWave(trigSpawners[13], alien_diamond_blue, 10, 5f, 5f, 2.5f, 25f, 10);
            spawnWave(trigSpawners[1], alien_ufo1, 4, 5f, 0f, 2.5f, 0f, 5);
            spawnWave(trigSpawners[3], alien_ufo1, 4, 5f, 0f, 2.5f, 0f, 5);
            // Wave 13 adds the same UFO call on spawners 0 and 2, so 1, 3, 0 and 2 all run
            // identical UFO settings. The target is 75.
            spawnWave(trigSpawners[0], alien_ufo1, 4, 5f, 0f, 2.5f, 0f, 5);
            spawnWave(trigSpawners[2], alien_ufo1, 4, 5f, 0f, 2.5f, 0f, 5);
            break;
        case 4:
            spawnWave(trigSpawners[8], alien_diamond_red, 10, 5f, 5f, 2.5f, 25f, 10);
            spawnWave(trigSpawners[10], alien_diamond_blue, 10, 5f, 5f, 2.5f, 25f, 10);
            spawnWave(trigSpawners[11], alien_diamond_red, 10, 5f, 5f, 2.5f, 25f, 10);
            spawnWave(trigSpawners[13], alien_diamond_blue, 10, 5f, 5f, 2.5f, 25f, 10);
            // Wave 14 raises each of the four UFO spawners from 4 to 6 units and keeps everything
            // else as in wave 13.
            spawnWave(trigSpawners[1], alien_ufo1, 6, 5f, 0f, 2.5f, 0f, 5);
            spawnWave(trigSpawners[3], alien_ufo1, 6, 5f, 0f, 2.5f, 0f, 5);
            spawnWave(trigSpawners[0], alien_ufo1, 6, 5f, 0f, 2.5f, 0f, 5);
            spawnWave(trigSpawners[2], alien_ufo1, 6, 5f, 0f, 2.5f, 0f, 5);
            break;
        case 5:
            spawnWave(trigSpawners[8], alien_diamond_red, 10, 5f, 5f, 2.5f, 25f, 10);
            spawnWave(trigSpawners[10], alien_diamond_blue, 10, 5f, 5f, 2.5f, 25f, 10);
            spawnWave(trigSpawners[11], alien_diamond_red, 10, 5f, 5f, 2.5f, 25f, 10);
            spawnWave(trigSpawners[13], alien_diamond_blue, 10, 5f, 5f, 2.5f, 25f, 10);
            // Wave 15 puts alien_ufo2 on spawners 1 and 3 and leaves 0 and 2 out. Those two stay
            // enabled with their wave 14 settings, since nothing here disables them. The target is
            // 100.
            spawnWave(trigSpawners[1], alien_ufo2, 4, 5f, 0f, 2.5f, 0f, 5);
            spawnWave(trigSpawners[3], alien_ufo2, 4, 5f, 0f, 2.5f, 0f, 5);
            break;
        case 6:
            spawnWave(trigSpawners[8], alien_diamond_red, 10, 5f, 5f, 2.5f, 25f, 10);
            spawnWave(trigSpawners[10], alien_diamond_blue, 10, 5f, 5f, 2.5f, 25f, 10);
            spawnWave(trigSpawners[11], alien_diamond_red, 10, 5f, 5f, 2.5f, 25f, 10);
            spawnWave(trigSpawners[13], alien_diamond_blue, 10, 5f, 5f, 2.5f, 25f, 10);
            spawnWave(trigSpawners[1], alien_ufo1, 4, 5f, 0f, 2.5f, 0f, 5);
            spawnWave(trigSpawners[3], alien_ufo1, 4, 5f, 0f, 2.5f, 0f, 5);
            // Wave 16 mixes the prefabs: 4 ufo1 units on spawners 1 and 3, and 2 alien_ufo2 units
            // on 0 and 2.
            spawnWave(trigSpawners[0], alien_ufo2, 2, 5f, 0f, 2.5f, 0f, 5);
            spawnWave(trigSpawners[2], alien_ufo2, 2, 5f, 0f, 2.5f, 0f, 5);
            break;
        case 7:
            // Wave 17 cuts the diamond repeat pause to 1.5 seconds and adds 5 diamonds on spawners
            // 4 to 7 with a 0.5 second pause. Spawners 0 and 2 get different UFO prefabs, ufo2 and
            // ufo3.
            spawnWave(trigSpawners[8], alien_diamond_red, 10, 5f, 5f, 1.5f, 25f, 10);
            spawnWave(trigSpawners[10], alien_diamond_blue, 10, 5f, 5f, 1.5f, 25f, 10);
            spawnWave(trigSpawners[11], alien_diamond_red, 10, 5f, 5f, 1.5f, 25f, 10);
            spawnWave(trigSpawners[13], alien_diamond_blue, 10, 5f, 5f, 1.5f, 25f, 10);
            spawnWave(trigSpawners[4], alien_diamond_red, 5, 5f, 5f, 0.5f, 25f, 10);
            spawnWave(trigSpawners[5], alien_diamond_blue, 5, 5f, 5f, 0.5f, 25f, 10);
            spawnWave(trigSpawners[6], alien_diamond_red, 5, 5f, 5f, 0.5f, 25f, 10);
            spawnWave(trigSpawners[7], alien_diamond_blue, 5, 5f, 5f, 0.5f, 25f, 10);
            spawnWave(trigSpawners[1], alien_ufo1, 4, 5f, 0f, 1.5f, 0f, 5);
            spawnWave(trigSpawners[3], alien_ufo1, 4, 5f, 0f, 1.5f, 0f, 5);
            spawnWave(trigSpawners[0], alien_ufo2, 4, 5f, 0f, 2.5f, 0f, 5);
            spawnWave(trigSpawners[2], alien_ufo3, 4, 5f, 0f, 2.5f, 0f, 5);
            break;
        case 8:
            spawnWave(trigSpawners[8], alien_diamond_red, 10, 5f, 5f, 1.5f, 25f, 10);
            spawnWave(trigSpawners[10], alien_diamond_blue, 10, 5f, 5f, 1.5f, 25f, 10);
            spawnWave(trigSpawners[11], alien_diamond_red, 10, 5f, 5f, 1.5f, 25f, 10);
            spawnWave(trigSpawners[13], alien_diamond_blue, 10, 5f, 5f, 1.5f, 25f, 10);
            spawnWave(trigSpawners[4], alien_diamond_red, 10, 5f, 5f, 0.5f, 25f, 10);
            spawnWave(trigSpawners[5], alien_diamond_blue, 10, 5f, 5f, 0.5f, 25f, 10);
            spawnWave(trigSpawners[6], alien_diamond_red, 10, 5f, 5f, 0.5f, 25f, 10);
            spawnWave(trigSpawners[7], alien_diamond_blue, 10, 5f, 5f, 0.5f, 25f, 10);
            spawnWave(trigSpawners[1], alien_ufo2, 4, 5f, 0f, 1.5f, 0f, 5);
            spawnWave(trigSpawners[3], alien_ufo2, 4, 5f, 0f, 1.5f, 0f, 5);
            spawnWave(trigSpawners[0], alien_ufo3, 2, 5f, 0f, 2.5f, 0f, 5);
            spawnWave(trigSpawners[2], alien_ufo3, 2, 5f, 0f, 2.5f, 0f, 5);
            // Wave 18 is the first to use indices 9 and 12, here for mines with a 1 second delay
            // and a 2 second repeat pause. Its fourteen calls cover every index from 0 to 13. The
            // target is 150, and 18 % 3 is 0, so it is a power-up wave.
            spawnWave(trigSpawners[9], alien_mine, 4, 5f, 1f, 2f, 0f, 5);
            spawnWave(trigSpawners[12], alien_mine, 4, 5f, 1f, 2f, 0f, 5);
            break;
        case 9:
            spawnWave(trigSpawners[8], alien_diamond_red, 10, 5f, 5f, 1.5f, 25f, 10);
            spawnWave(trigSpawners[10], alien_diamond_blue, 10, 5f, 5f, 1.5f, 25f, 10);
            spawnWave(trigSpawners[11], alien_diamond_red, 10, 5f, 5f, 1.5f, 25f, 10);
            spawnWave(trigSpawners[13], alien_diamond_blue, 10, 5f, 5f, 1.5f, 25f, 10);
            spawnWave(trigSpawners[4], alien_diamond_red, 10, 5f, 5f, 0.5f, 25f, 10);
            spawnWave(trigSpawners[5], alien_diamond_blue, 10, 5f, 5f, 0.5f, 25f, 10);
            spawnWave(trigSpawners[6], alien_diamond_red, 10, 5f, 5f, 0.5f, 25f, 10);
            spawnWave(trigSpawners[7], alien_diamond_blue, 10, 5f, 5f, 0.5f, 25f, 10);
            spawnWave(trigSpawners[1], alien_ufo3, 2, 5f, 0f, 1.5f, 0f, 5);
            spawnWave(trigSpawners[3], alien_ufo3, 2, 5f, 0f, 1.5f, 0f, 5);
            spawnWave(trigSpawners[0], alien_ufo2, 4, 5f, 0f, 2.5f, 0f, 5);
            spawnWave(trigSpawners[2], alien_ufo2, 4, 5f, 0f, 2.5f, 0f, 5);
            // Wave 19 uses the same fourteen spawners, but puts ufo1 on 9 and 12, ufo3 on 1 and 3,
            // and ufo2 on 0 and 2. The target is 150.
            spawnWave(trigSpawners[9], alien_ufo1, 4, 5f, 1f, 2f, 0f, 5);
            spawnWave(trigSpawners[12], alien_ufo1, 4, 5f, 1f, 2f, 0f, 5);
            break;
        case 10:
            spawnWave(trigSpawners[8], alien_diamond_red, 10, 5f, 5f, 1.5f, 25f, 10);
            spawnWave(trigSpawners[10], alien_diamond_blue, 10, 5f, 5f, 1.5f, 25f, 10);
            spawnWave(trigSpawners[11], alien_diamond_red, 10, 5f, 5f, 1.5f, 25f, 10);
            spawnWave(trigSpawners[13], alien_diamond_blue, 10, 5f, 5f, 1.5f, 25f, 10);
            spawnWave(trigSpawners[4], alien_diamond_red, 10, 5f, 5f, 0.5f, 25f, 10);
            spawnWave(trigSpawners[5], alien_diamond_blue, 10, 5f, 5f, 0.5f, 25f, 10);
            spawnWave(trigSpawners[6], alien_diamond_red, 10, 5f, 5f, 0.5f, 25f, 10);
            spawnWave(trigSpawners[7], alien_diamond_blue, 10, 5f, 5f, 0.5f, 25f, 10);
            spawnWave(trigSpawners[1], alien_ufo2, 6, 5f, 0f, 1.5f, 0f, 5);
            spawnWave(trigSpawners[3], alien_ufo2, 6, 5f, 0f, 1.5f, 0f, 5);
            spawnWave(trigSpawners[0], alien_ufo2, 4, 5f, 0f, 2.5f, 0f, 5);
            spawnWave(trigSpawners[2], alien_ufo2, 4, 5f, 0f, 2.5f, 0f, 5);
            // Wave 20 ends this group with 2 alien_ufo3 units on 9 and 12 and 6 alien_ufo2 units
            // on 1 and 3. Its kill target of 200 is the highest of the first twenty waves.
            spawnWave(trigSpawners[9], alien_ufo3, 2, 5f, 1f, 2f, 0f, 5);
            spawnWave(trigSpawners[12], alien_ufo3, 2, 5f, 1f, 2f, 0f, 5);
            break;
        }
    }
    /// <summary>
    /// startSpawningWave passes the wave number minus 20. The waves here open with alien_cell and
    /// alien_saucer groups on spawners 4 to 7 and bring in the ship prefabs in the later cases.
    /// </summary>
    private void spawnWave21to30(int iWaveNum) {
        switch (iWaveNum) {
        case 1:
            // Wave 21 uses only spawners 4 to 7: 5 cells each over 2.5 seconds, no delay, a 5
            // second repeat pause, randomization off and 10 repeats. Its target is 50, down from
            // wave 20's 200.
            spawnWave(trigSpawners[6], alien_cell, 5, 2.5f, 0f, 5f, 0f, 10);
            spawnWave(trigSpawners[4], alien_cell, 5, 2.5f, 0f, 5f, 0f, 10);
            spawnWave(trigSpawners[5], alien_cell, 5, 2.5f, 0f, 5f, 0f, 10);
            spawnWave(trigSpawners[7], alien_cell, 5, 2.5f, 0f, 5f, 0f, 10);
            break;
        case 2:
            spawnWave(trigSpawners[6], alien_cell, 7, 3.5f, 0f, 5.5f, 0f, 10);
            spawnWave(trigSpawners[4], alien_cell, 7, 3.5f, 0f, 5.5f, 0f, 10);
            spawnWave(trigSpawners[5], alien_cell, 7, 3.5f, 0f, 5.5f, 0f, 10);
            spawnWave(trigSpawners[7], alien_cell, 7, 3.5f, 0f, 5.5f, 0f, 10);
            // The diamonds on 0 and 1 wait 2.5 seconds and pause 5 between repeats, while those on
            // 2 and 3 wait 5 and pause 7. All four use a random offset of 10 and 5 repeats.
            spawnWave(trigSpawners[0], alien_diamond_red, 8, 4f, 2.5f, 5f, 10f, 5);
            spawnWave(trigSpawners[1], alien_diamond_red, 8, 4f, 2.5f, 5f, 10f, 5);
            spawnWave(trigSpawners[2], alien_diamond_blue, 8, 4f, 5f, 7f, 10f, 5);
            spawnWave(trigSpawners[3], alien_diamond_blue, 8, 4f, 5f, 7f, 10f, 5);
            break;
        case 3:
            // Wave 23 replaces wave 22's cells with alien_saucer, using the same timings, and
            // leaves the diamond calls unchanged.
            spawnWave(trigSpawners[6], alien_saucer, 7, 3.5f, 0f, 5.5f, 0f, 10);
            spawnWave(trigSpawners[4], alien_saucer, 7, 3.5f, 0f, 5.5f, 0f, 10);
            spawnWave(trigSpawners[5], alien_saucer, 7, 3.5f, 0f, 5.5f, 0f, 10);
            spawnWave(trigSpawners[7], alien_saucer, 7, 3.5f, 0f, 5.5f, 0f, 10);
            spawnWave(trigSpawners[0], alien_diamond_red, 8, 4f, 2.5f, 5f, 10f, 5);
            spawnWave(trigSpawners[1], alien_diamond_red, 8, 4f, 2.5f, 5f, 10f, 5);
            spawnWave(trigSpawners[2], alien_diamond_blue, 8, 4f, 5f, 7f, 10f, 5);
            spawnWave(trigSpawners[3], alien_diamond_blue, 8, 4f, 5f, 7f, 10f, 5);
            break;
        case 4:
            // Case 4 is identical to case 3, so waves 23 and 24 set up the same units. Only the
            // kill target (50 against 75) and the power-up answer (false for 23, true for 24) tell
            // them apart.
            spawnWave(trigSpawners[6], alien_saucer, 7, 3.5f, 0f, 5.5f, 0f, 10);
            spawnWave(trigSpawners[4], alien_saucer, 7, 3.5f, 0f, 5.5f, 0f, 10);
            spawnWave(trigSpawners[5], alien_saucer, 7, 3.5f, 0f, 5.5f, 0f, 10);
            spawnWave(trigSpawners[7], alien_saucer, 7, 3.5f, 0f, 5.5f, 0f, 10);
            spawnWave(trigSpawners[0], alien_diamond_red, 8, 4f, 2.5f, 5f, 10f, 5);
            spawnWave(trigSpawners[1], alien_diamond_red, 8, 4f, 2.5f, 5f, 10f, 5);
            spawnWave(trigSpawners[2], alien_diamond_blue, 8, 4f, 5f, 7f, 10f, 5);
            spawnWave(trigSpawners[3], alien_diamond_blue, 8, 4f, 5f, 7f, 10f, 5);
            break;
        case 5:
            spawnWave(trigSpawners[6], alien_cell, 8, 3.5f, 0f, 5.5f, 0f, 10);
            spawnWave(trigSpawners[4], alien_cell, 8, 3.5f, 0f, 5.5f, 0f, 10);
            spawnWave(trigSpawners[5], alien_cell, 8, 3.5f, 0f, 5.5f, 0f, 10);
            spawnWave(trigSpawners[7], alien_cell, 8, 3.5f, 0f, 5.5f, 0f, 10);
            // These mines pass a random offset of 5, so randomization stays on for them. Their
            // delays and pauses match the diamond calls of wave 22.
            spawnWave(trigSpawners[0], alien_mine, 4, 4f, 2.5f, 5f, 5f, 5);
            spawnWave(trigSpawners[1], alien_mine, 4, 4f, 2.5f, 5f, 5f, 5);
            spawnWave(trigSpawners[2], alien_mine, 4, 4f, 5f, 7f, 5f, 5);
            spawnWave(trigSpawners[3], alien_mine, 4, 4f, 5f, 7f, 5f, 5);
            break;
        case 6:
            // Wave 26 matches wave 25 except that each cell spawner spends 2 seconds on its whole
            // wave instead of 3.5.
            spawnWave(trigSpawners[6], alien_cell, 8, 2f, 0f, 5.5f, 0f, 10);
            spawnWave(trigSpawners[4], alien_cell, 8, 2f, 0f, 5.5f, 0f, 10);
            spawnWave(trigSpawners[5], alien_cell, 8, 2f, 0f, 5.5f, 0f, 10);
            spawnWave(trigSpawners[7], alien_cell, 8, 2f, 0f, 5.5f, 0f, 10);
            spawnWave(trigSpawners[0], alien_mine, 4, 4f, 2.5f, 5f, 5f, 5);
            spawnWave(trigSpawners[1], alien_mine, 4, 4f, 2.5f, 5f, 5f, 5);
            spawnWave(trigSpawners[2], alien_mine, 4, 4f, 5f, 7f, 5f, 5);
            spawnWave(trigSpawners[3], alien_mine, 4, 4f, 5f, 7f, 5f, 5);
            break;
        case 7:
            // Wave 27 moves the cells to 8, 10, 11 and 13 and gives spawners 4 to 7 saucers with a
            // random offset of 10, so twelve spawners are configured in this wave. The target is
            // 100.
            spawnWave(trigSpawners[8], alien_cell, 8, 2f, 0f, 5.5f, 0f, 10);
            spawnWave(trigSpawners[10], alien_cell, 8, 2f, 0f, 5.5f, 0f, 10);
            spawnWave(trigSpawners[11], alien_cell, 8, 2f, 0f, 5.5f, 0f, 10);
            spawnWave(trigSpawners[13], alien_cell, 8, 2f, 0f, 5.5f, 0f, 10);
            spawnWave(trigSpawners[6], alien_saucer, 4, 4f, 2.5f, 5f, 10f, 5);
            spawnWave(trigSpawners[4], alien_saucer, 4, 4f, 2.5f, 5f, 10f, 5);
            spawnWave(trigSpawners[5], alien_saucer, 4, 4f, 5f, 7f, 10f, 5);
            spawnWave(trigSpawners[7], alien_saucer, 4, 4f, 5f, 7f, 10f, 5);
            spawnWave(trigSpawners[0], alien_mine, 4, 4f, 2.5f, 5f, 5f, 5);
            spawnWave(trigSpawners[1], alien_mine, 4, 4f, 2.5f, 5f, 5f, 5);
            spawnWave(trigSpawners[2], alien_mine, 4, 4f, 5f, 7f, 5f, 5);
            spawnWave(trigSpawners[3], alien_mine, 4, 4f, 5f, 7f, 5f, 5);
            break;
        case 8:
            // Wave 28 brings in alien_ship2 on spawners 4 to 7, with no delay, 5 repeats and
            // randomization off. Spawners 5 and 7 use a 7 second repeat pause and 6 and 4 use 5.
            // Spawners 0 to 3, which held mines in wave 27, are not reconfigured.
            spawnWave(trigSpawners[8], alien_saucer, 8, 4f, 2.5f, 5.5f, 0f, 10);
            spawnWave(trigSpawners[10], alien_saucer, 8, 4f, 2.5f, 5.5f, 0f, 10);
            spawnWave(trigSpawners[11], alien_saucer, 8, 4f, 2.5f, 5.5f, 0f, 10);
            spawnWave(trigSpawners[13], alien_saucer, 8, 4f, 2.5f, 5.5f, 0f, 10);
            spawnWave(trigSpawners[6], alien_ship2, 8, 4f, 0f, 5f, 0f, 5);
            spawnWave(trigSpawners[4], alien_ship2, 8, 4f, 0f, 5f, 0f, 5);
            spawnWave(trigSpawners[5], alien_ship2, 8, 4f, 0f, 7f, 0f, 5);
            spawnWave(trigSpawners[7], alien_ship2, 8, 4f, 0f, 7f, 0f, 5);
            break;
        case 9:
            // In wave 29, all twelve calls use 5 repeats and randomization off. The saucers wait
            // 0.75 seconds and the cells 1.5 seconds, while ship2 on 0 to 3 starts at once.
            spawnWave(trigSpawners[6], alien_saucer, 8, 4f, 0.75f, 5.75f, 0f, 5);
            spawnWave(trigSpawners[7], alien_saucer, 8, 4f, 0.75f, 5.75f, 0f, 5);
            spawnWave(trigSpawners[4], alien_saucer, 8, 4f, 0.75f, 5.75f, 0f, 5);
            spawnWave(trigSpawners[5], alien_saucer, 8, 4f, 0.75f, 5.75f, 0f, 5);
            spawnWave(trigSpawners[8], alien_cell, 8, 2f, 1.5f, 6.5f, 0f, 5);
            spawnWave(trigSpawners[10], alien_cell, 8, 2f, 1.5f, 6.5f, 0f, 5);
            spawnWave(trigSpawners[11], alien_cell, 8, 2f, 1.5f, 6.5f, 0f, 5);
            spawnWave(trigSpawners[13], alien_cell, 8, 2f, 1.5f, 6.5f, 0f, 5);
            spawnWave(trigSpawners[0], alien_ship2, 8, 4f, 0f, 5f, 0f, 5);
            spawnWave(trigSpawners[1], alien_ship2, 8, 4f, 0f, 5f, 0f, 5);
            spawnWave(trigSpawners[2], alien_ship2, 8, 4f, 0f, 5f, 0f, 5);
            spawnWave(trigSpawners[3], alien_ship2, 8, 4f, 0f, 5f, 0f, 5);
            break;
        case 10:
            // Wave 30 configures only four spawners, each with 4 alien_ship3 units and a 10 second
            // repeat pause. getWaveKillCount(30) returns 25, the smallest target between waves 21
            // and 40.
            spawnWave(trigSpawners[8], alien_ship3, 4, 4f, 0f, 10f, 0f, 10);
            spawnWave(trigSpawners[10], alien_ship3, 4, 4f, 0f, 10f, 0f, 10);
            spawnWave(trigSpawners[11], alien_ship3, 4, 4f, 0f, 10f, 0f, 10);
            spawnWave(trigSpawners[13], alien_ship3, 4, 4f, 0f, 10f, 0f, 10);
            break;
        }
    }
    /// <summary>
    /// startSpawningWave passes the wave number minus 30. Every case here gives spawners 8, 10, 11
    /// and 13 a ship prefab. Case 6 is the only one that also uses 9 and 12.
    /// </summary>
    private void spawnWave31to40(int iWaveNum) {
        switch (iWaveNum) {
        case 1:
            // Wave 31 keeps wave 30's four ship calls and adds diamonds on 6, 4, 5 and 7. They use
            // the same split of 2.5 and 5 second delays and 5 and 7 second pauses that wave 22
            // used. The target is 50.
            spawnWave(trigSpawners[8], alien_ship3, 4, 4f, 0f, 10f, 0f, 10);
            spawnWave(trigSpawners[10], alien_ship3, 4, 4f, 0f, 10f, 0f, 10);
            spawnWave(trigSpawners[11], alien_ship3, 4, 4f, 0f, 10f, 0f, 10);
            spawnWave(trigSpawners[13], alien_ship3, 4, 4f, 0f, 10f, 0f, 10);
            spawnWave(trigSpawners[6], alien_diamond_red, 8, 4f, 2.5f, 5f, 10f, 5);
            spawnWave(trigSpawners[4], alien_diamond_red, 8, 4f, 2.5f, 5f, 10f, 5);
            spawnWave(trigSpawners[5], alien_diamond_blue, 8, 4f, 5f, 7f, 10f, 5);
            spawnWave(trigSpawners[7], alien_diamond_blue, 8, 4f, 5f, 7f, 10f, 5);
            break;
        case 2:
            spawnWave(trigSpawners[8], alien_ship3, 4, 4f, 0f, 10f, 0f, 10);
            spawnWave(trigSpawners[10], alien_ship3, 4, 4f, 0f, 10f, 0f, 10);
            spawnWave(trigSpawners[11], alien_ship3, 4, 4f, 0f, 10f, 0f, 10);
            spawnWave(trigSpawners[13], alien_ship3, 4, 4f, 0f, 10f, 0f, 10);
            // Wave 32 replaces those diamonds with mines that copy the ship timing exactly: 4
            // units over 4 seconds, no delay, a 10 second pause and 10 repeats.
            spawnWave(trigSpawners[6], alien_mine, 4, 4f, 0f, 10f, 0f, 10);
            spawnWave(trigSpawners[4], alien_mine, 4, 4f, 0f, 10f, 0f, 10);
            spawnWave(trigSpawners[5], alien_mine, 4, 4f, 0f, 10f, 0f, 10);
            spawnWave(trigSpawners[7], alien_mine, 4, 4f, 0f, 10f, 0f, 10);
            break;
        case 3:
            // From wave 33, the ship calls mostly use 6 units over 3 seconds, a shorter whole-wave
            // time than the 4 seconds used for 4 units.
            spawnWave(trigSpawners[8], alien_ship3, 6, 3f, 0f, 10f, 0f, 10);
            spawnWave(trigSpawners[10], alien_ship3, 6, 3f, 0f, 10f, 0f, 10);
            spawnWave(trigSpawners[11], alien_ship3, 6, 3f, 0f, 10f, 0f, 10);
            spawnWave(trigSpawners[13], alien_ship3, 6, 3f, 0f, 10f, 0f, 10);
            spawnWave(trigSpawners[6], alien_ufo1, 4, 4f, 0f, 10f, 0f, 10);
            spawnWave(trigSpawners[4], alien_ufo1, 4, 4f, 0f, 10f, 0f, 10);
            spawnWave(trigSpawners[5], alien_ufo1, 4, 4f, 0f, 10f, 0f, 10);
            spawnWave(trigSpawners[7], alien_ufo1, 4, 4f, 0f, 10f, 0f, 10);
            break;
        case 4:
            spawnWave(trigSpawners[8], alien_ship3, 6, 3f, 0f, 10f, 0f, 10);
            spawnWave(trigSpawners[10], alien_ship3, 6, 3f, 0f, 10f, 0f, 10);
            spawnWave(trigSpawners[11], alien_ship3, 6, 3f, 0f, 10f, 0f, 10);
            spawnWave(trigSpawners[13], alien_ship3, 6, 3f, 0f, 10f, 0f, 10);
            spawnWave(trigSpawners[6], alien_ufo1, 4, 4f, 0f, 10f, 0f, 10);
            // Wave 34 puts ufo2 on spawners 4 and 5 and ufo1 on 6 and 7, all with the same timing.
            spawnWave(trigSpawners[4], alien_ufo2, 4, 4f, 0f, 10f, 0f, 10);
            spawnWave(trigSpawners[5], alien_ufo2, 4, 4f, 0f, 10f, 0f, 10);
            spawnWave(trigSpawners[7], alien_ufo1, 4, 4f, 0f, 10f, 0f, 10);
            break;
        case 5:
            // Wave 35 raises the ships to 8 units over 4 seconds and puts ufo3 on 4 and 5 and ufo2
            // on 6 and 7.
            spawnWave(trigSpawners[8], alien_ship3, 8, 4f, 0f, 10f, 0f, 10);
            spawnWave(trigSpawners[10], alien_ship3, 8, 4f, 0f, 10f, 0f, 10);
            spawnWave(trigSpawners[11], alien_ship3, 8, 4f, 0f, 10f, 0f, 10);
            spawnWave(trigSpawners[13], alien_ship3, 8, 4f, 0f, 10f, 0f, 10);
            spawnWave(trigSpawners[6], alien_ufo2, 4, 4f, 0f, 10f, 0f, 10);
            spawnWave(trigSpawners[4], alien_ufo3, 4, 4f, 0f, 10f, 0f, 10);
            spawnWave(trigSpawners[5], alien_ufo3, 4, 4f, 0f, 10f, 0f, 10);
            spawnWave(trigSpawners[7], alien_ufo2, 4, 4f, 0f, 10f, 0f, 10);
            break;
        case 6:
            spawnWave(trigSpawners[8], alien_ship3, 6, 3f, 0f, 10f, 0f, 10);
            spawnWave(trigSpawners[10], alien_ship3, 6, 3f, 0f, 10f, 0f, 10);
            spawnWave(trigSpawners[11], alien_ship3, 6, 3f, 0f, 10f, 0f, 10);
            spawnWave(trigSpawners[13], alien_ship3, 6, 3f, 0f, 10f, 0f, 10);
            spawnWave(trigSpawners[6], alien_ufo2, 8, 4f, 0f, 10f, 0f, 10);
            spawnWave(trigSpawners[4], alien_ufo3, 8, 4f, 0f, 10f, 0f, 10);
            spawnWave(trigSpawners[5], alien_ufo3, 8, 4f, 0f, 10f, 0f, 10);
            spawnWave(trigSpawners[7], alien_ufo2, 8, 4f, 0f, 10f, 0f, 10);
            // Wave 36 adds diamonds on 0 to 3 and on 9 and 12 with a random offset of 5, so
            // fourteen spawners are active. getWaveKillCount(36) returns 100.
            spawnWave(trigSpawners[0], alien_diamond_red, 4, 4f, 0f, 10f, 5f, 10);
            spawnWave(trigSpawners[1], alien_diamond_blue, 4, 4f, 0f, 10f, 5f, 10);
            spawnWave(trigSpawners[2], alien_diamond_blue, 4, 4f, 0f, 10f, 5f, 10);
            spawnWave(trigSpawners[3], alien_diamond_red, 4, 4f, 0f, 10f, 5f, 10);
            spawnWave(trigSpawners[9], alien_diamond_blue, 4, 4f, 0f, 10f, 5f, 10);
            spawnWave(trigSpawners[12], alien_diamond_red, 4, 4f, 0f, 10f, 5f, 10);
            break;
        case 7:
            // Wave 37 has only four calls, using the alien_ship4 prefab for the first time, and
            // its target drops back to 50. The other spawners configured in wave 36 are not
            // touched here.
            spawnWave(trigSpawners[8], alien_ship4, 6, 3f, 0f, 10f, 0f, 10);
            spawnWave(trigSpawners[10], alien_ship4, 6, 3f, 0f, 10f, 0f, 10);
            spawnWave(trigSpawners[11], alien_ship4, 6, 3f, 0f, 10f, 0f, 10);
            spawnWave(trigSpawners[13], alien_ship4, 6, 3f, 0f, 10f, 0f, 10);
            break;
        case 8:
            spawnWave(trigSpawners[8], alien_ship4, 6, 3f, 0f, 10f, 0f, 10);
            spawnWave(trigSpawners[10], alien_ship4, 6, 3f, 0f, 10f, 0f, 10);
            spawnWave(trigSpawners[11], alien_ship4, 6, 3f, 0f, 10f, 0f, 10);
            spawnWave(trigSpawners[13], alien_ship4, 6, 3f, 0f, 10f, 0f, 10);
            // Wave 38 adds UFOs on 0 to 3 with a random offset of 10 and 5 repeats. Spawners 0 and
            // 1 wait 2.5 seconds and pause 5; 2 and 3 wait 5 and pause 7.
            spawnWave(trigSpawners[0], alien_ufo2, 8, 4f, 2.5f, 5f, 10f, 5);
            spawnWave(trigSpawners[1], alien_ufo1, 8, 4f, 2.5f, 5f, 10f, 5);
            spawnWave(trigSpawners[2], alien_ufo2, 8, 4f, 5f, 7f, 10f, 5);
            spawnWave(trigSpawners[3], alien_ufo1, 8, 4f, 5f, 7f, 10f, 5);
            break;
        case 9:
            spawnWave(trigSpawners[8], alien_ship4, 6, 3f, 0f, 10f, 0f, 10);
            spawnWave(trigSpawners[10], alien_ship4, 6, 3f, 0f, 10f, 0f, 10);
            spawnWave(trigSpawners[11], alien_ship4, 6, 3f, 0f, 10f, 0f, 10);
            spawnWave(trigSpawners[13], alien_ship4, 6, 3f, 0f, 10f, 0f, 10);
            // Wave 39 puts ufo2 on all four low spawners instead of alternating it with ufo1. The
            // target is 100.
            spawnWave(trigSpawners[0], alien_ufo2, 8, 4f, 2.5f, 5f, 10f, 5);
            spawnWave(trigSpawners[1], alien_ufo2, 8, 4f, 2.5f, 5f, 10f, 5);
            spawnWave(trigSpawners[2], alien_ufo2, 8, 4f, 5f, 7f, 10f, 5);
            spawnWave(trigSpawners[3], alien_ufo2, 8, 4f, 5f, 7f, 10f, 5);
            break;
        case 10:
            // Wave 40 mixes ship types on the four high spawners: ship4 with 6 units over 3
            // seconds on 8 and 11, and ship3 with 8 units over 4 seconds on 10 and 13. It also
            // brings back diamonds on 0 to 3. The kill target is 150.
            spawnWave(trigSpawners[6], alien_ufo3, 4, 4f, 0f, 10f, 0f, 10);
            spawnWave(trigSpawners[4], alien_ufo2, 4, 4f, 0f, 10f, 0f, 10);
            spawnWave(trigSpawners[5], alien_ufo2, 4, 4f, 0f, 10f, 0f, 10);
            spawnWave(trigSpawners[7], alien_ufo3, 4, 4f, 0f, 10f, 0f, 10);
            spawnWave(trigSpawners[8], alien_ship4, 6, 3f, 0f, 10f, 0f, 10);
            spawnWave(trigSpawners[10], alien_ship3, 8, 4f, 0f, 10f, 0f, 10);
            spawnWave(trigSpawners[11], alien_ship4, 6, 3f, 0f, 10f, 0f, 10);
            spawnWave(trigSpawners[13], alien_ship3, 8, 4f, 0f, 10f, 0f, 10);
            spawnWave(trigSpawners[0], alien_diamond_red, 4, 4f, 0f, 10f, 5f, 10);
            spawnWave(trigSpawners[1], alien_diamond_blue, 4, 4f, 0f, 10f, 5f, 10);
            spawnWave(trigSpawners[2], alien_diamond_blue, 4, 4f, 0f, 10f, 5f, 10);
            spawnWave(trigSpawners[3], alien_diamond_red, 4, 4f, 0f, 10f, 5f, 10);
            break;
        }
    }
    /// <summary>
    /// startSpawningWave passes the wave number minus 40. This group is the first to use the turret
    /// prefabs, and its first case reaches indices 14 to 21 for the first time, so a level with
    /// fewer than 22 spawners can run waves 1 to 40 but fails at wave 41.
    /// </summary>
    private void spawnWave41to50(int iWaveNum) {
        switch (iWaveNum) {
        case 1:
            // Wave 41 puts one normal turret on each of the 22 spawners 0 to 21. If fewer spawners
            // were found, the calls throw ArgumentOutOfRangeException at the first missing index,
            // after the earlier calls have already activated their spawners. For example, with
            // exactly 14 spawners, 0 to 13 get turrets before trigSpawners[14] throws. The kill
            // target of 22 equals the number of turrets placed.
            spawnWave(trigSpawners[0], alien_turret_normal, 1, 1f, 0f, 0f, 0f, 0);
            spawnWave(trigSpawners[1], alien_turret_normal, 1, 1f, 0f, 0f, 0f, 0);
            spawnWave(trigSpawners[2], alien_turret_normal, 1, 1f, 0f, 0f, 0f, 0);
            spawnWave(trigSpawners[3], alien_turret_normal, 1, 1f, 0f, 0f, 0f, 0);
            spawnWave(trigSpawners[4], alien_turret_normal, 1, 1f, 0f, 0f, 0f, 0);
            spawnWave(trigSpawners[5], alien_turret_normal, 1, 1f, 0f, 0f, 0f, 0);
            spawnWave(trigSpawners[6], alien_turret_normal, 1, 1f, 0f, 0f, 0f, 0);
            spawnWave(trigSpawners[7], alien_turret_normal, 1, 1f, 0f, 0f, 0f, 0);
            spawnWave(trigSpawners[8], alien_turret_normal, 1, 1f, 0f, 0f, 0f, 0);
            spawnWave(trigSpawners[9], alien_turret_normal, 1, 1f, 0f, 0f, 0f, 0);
            spawnWave(trigSpawners[10], alien_turret_normal, 1, 1f, 0f, 0f, 0f, 0);
            spawnWave(trigSpawners[11], alien_turret_normal, 1, 1f, 0f, 0f, 0f, 0);
            spawnWave(trigSpawners[12], alien_turret_normal, 1, 1f, 0f, 0f, 0f, 0);
            spawnWave(trigSpawners[13], alien_turret_normal, 1, 1f, 0f, 0f, 0f, 0);
            spawnWave(trigSpawners[14], alien_turret_normal, 1, 1f, 0f, 0f, 0f, 0);
            spawnWave(trigSpawners[15], alien_turret_normal, 1, 1f, 0f, 0f, 0f, 0);
            spawnWave(trigSpawners[16], alien_turret_normal, 1, 1f, 0f, 0f, 0f, 0);
            spawnWave(trigSpawners[17], alien_turret_normal, 1, 1f, 0f, 0f, 0f, 0);
            spawnWave(trigSpawners[18], alien_turret_normal, 1, 1f, 0f, 0f, 0f, 0);
            spawnWave(trigSpawners[19], alien_turret_normal, 1, 1f, 0f, 0f, 0f, 0);
            spawnWave(trigSpawners[20], alien_turret_normal, 1, 1f, 0f, 0f, 0f, 0);
            spawnWave(trigSpawners[21], alien_turret_normal, 1, 1f, 0f, 0f, 0f, 0);
            break;
        case 2:
            spawnWave(trigSpawners[4], alien_ufo1, 4, 4f, 1f, 8f, 0f, 10);
            spawnWave(trigSpawners[5], alien_ufo1, 4, 4f, 1f, 8f, 0f, 10);
            spawnWave(trigSpawners[6], alien_ufo1, 4, 4f, 1f, 8f, 0f, 10);
            spawnWave(trigSpawners[7], alien_ufo1, 4, 4f, 1f, 8f, 0f, 10);
            // These diamonds spend 10 seconds on each whole wave of 5 units, which is twice the 5
            // seconds the ufo1 calls above use for 4 units. They have a random offset of 10.
            spawnWave(trigSpawners[0], alien_diamond_red, 5, 10f, 0f, 2.5f, 10f, 10);
            spawnWave(trigSpawners[1], alien_diamond_red, 5, 10f, 0f, 2.5f, 10f, 10);
            spawnWave(trigSpawners[2], alien_diamond_red, 5, 10f, 0f, 2.5f, 10f, 10);
            spawnWave(trigSpawners[3], alien_diamond_red, 5, 10f, 0f, 2.5f, 10f, 10);
            spawnWave(trigSpawners[8], alien_turret_normal, 1, 1f, 0f, 0f, 0f, 0);
            spawnWave(trigSpawners[9], alien_turret_normal, 1, 1f, 0f, 0f, 0f, 0);
            spawnWave(trigSpawners[10], alien_turret_normal, 1, 1f, 0f, 0f, 0f, 0);
            spawnWave(trigSpawners[11], alien_turret_normal, 1, 1f, 0f, 0f, 0f, 0);
            // The turrets on 12 and 13 get a 1 second wave delay while 8 to 11 get none. Spawners
            // 14 to 21, which got turrets in wave 41, are not reconfigured again until wave 76.
            spawnWave(trigSpawners[12], alien_turret_normal, 1, 1f, 1f, 0f, 0f, 0);
            spawnWave(trigSpawners[13], alien_turret_normal, 1, 1f, 1f, 0f, 0f, 0);
            break;
        case 3:
            // Wave 43 moves cells onto 0 to 3 and turrets onto 4 to 7. Its ufo1 calls on 8, 10, 11
            // and 13 wait 6 seconds before starting. Indices 9 and 12 are left alone.
            spawnWave(trigSpawners[0], alien_cell, 8, 4f, 0f, 6f, 0f, 10);
            spawnWave(trigSpawners[1], alien_cell, 8, 4f, 0f, 6f, 0f, 10);
            spawnWave(trigSpawners[2], alien_cell, 8, 4f, 0f, 6f, 0f, 10);
            spawnWave(trigSpawners[3], alien_cell, 8, 4f, 0f, 6f, 0f, 10);
            spawnWave(trigSpawners[4], alien_turret_normal, 1, 1f, 0f, 0f, 0f, 0);
            spawnWave(trigSpawners[5], alien_turret_normal, 1, 1f, 0f, 0f, 0f, 0);
            spawnWave(trigSpawners[6], alien_turret_normal, 1, 1f, 0f, 0f, 0f, 0);
            spawnWave(trigSpawners[7], alien_turret_normal, 1, 1f, 0f, 0f, 0f, 0);
            spawnWave(trigSpawners[8], alien_ufo1, 4, 4f, 6f, 8f, 0f, 10);
            spawnWave(trigSpawners[10], alien_ufo1, 4, 4f, 6f, 8f, 0f, 10);
            spawnWave(trigSpawners[11], alien_ufo1, 4, 4f, 6f, 8f, 0f, 10);
            spawnWave(trigSpawners[13], alien_ufo1, 4, 4f, 6f, 8f, 0f, 10);
            break;
        case 4:
            spawnWave(trigSpawners[0], alien_cell, 8, 4f, 0f, 6f, 0f, 10);
            spawnWave(trigSpawners[1], alien_cell, 8, 4f, 0f, 6f, 0f, 10);
            spawnWave(trigSpawners[2], alien_cell, 8, 4f, 0f, 6f, 0f, 10);
            spawnWave(trigSpawners[3], alien_cell, 8, 4f, 0f, 6f, 0f, 10);
            spawnWave(trigSpawners[4], alien_turret_normal, 1, 1f, 0f, 0f, 0f, 0);
            spawnWave(trigSpawners[5], alien_turret_normal, 1, 1f, 0f, 0f, 0f, 0);
            spawnWave(trigSpawners[6], alien_turret_normal, 1, 1f, 0f, 0f, 0f, 0);
            spawnWave(trigSpawners[7], alien_turret_normal, 1, 1f, 0f, 0f, 0f, 0);
            // Wave 44 keeps the same layout but uses 6 alien_ufo2 units over 3 seconds on the high
            // spawners. The target is 100.
            spawnWave(trigSpawners[8], alien_ufo2, 6, 3f, 6f, 8f, 0f, 10);
            spawnWave(trigSpawners[10], alien_ufo2, 6, 3f, 6f, 8f, 0f, 10);
            spawnWave(trigSpawners[11], alien_ufo2, 6, 3f, 6f, 8f, 0f, 10);
            spawnWave(trigSpawners[13], alien_ufo2, 6, 3f, 6f, 8f, 0f, 10);
            break;
        case 5:
            spawnWave(trigSpawners[0], alien_saucer, 8, 4f, 0f, 6f, 0f, 10);
            spawnWave(trigSpawners[1], alien_saucer, 8, 4f, 0f, 6f, 0f, 10);
            spawnWave(trigSpawners[2], alien_saucer, 8, 4f, 0f, 6f, 0f, 10);
            spawnWave(trigSpawners[3], alien_saucer, 8, 4f, 0f, 6f, 0f, 10);
            // Wave 45 is the first to use alien_turret_homing, on spawners 4 and 6, with normal
            // turrets on 5 and 7.
            spawnWave(trigSpawners[4], alien_turret_homing, 1, 1f, 0f, 0f, 0f, 0);
            spawnWave(trigSpawners[5], alien_turret_normal, 1, 1f, 0f, 0f, 0f, 0);
            spawnWave(trigSpawners[6], alien_turret_homing, 1, 1f, 0f, 0f, 0f, 0);
            spawnWave(trigSpawners[7], alien_turret_normal, 1, 1f, 0f, 0f, 0f, 0);
            spawnWave(trigSpawners[8], alien_ufo2, 8, 3f, 6f, 8f, 0f, 10);
            spawnWave(trigSpawners[10], alien_ufo2, 8, 3f, 6f, 8f, 0f, 10);
            spawnWave(trigSpawners[11], alien_ufo2, 8, 3f, 6f, 8f, 0f, 10);
            spawnWave(trigSpawners[13], alien_ufo2, 8, 3f, 6f, 8f, 0f, 10);
            break;
        case 6:
            spawnWave(trigSpawners[0], alien_saucer, 8, 4f, 0f, 6f, 0f, 10);
            // Wave 46 alternates alien_saucer and alien_ship2 across spawners 0 to 3, and puts
            // ufo3 on 10 and 11 and ufo2 on 8 and 13.
            spawnWave(trigSpawners[1], alien_ship2, 8, 4f, 0f, 6f, 0f, 10);
            spawnWave(trigSpawners[2], alien_saucer, 8, 4f, 0f, 6f, 0f, 10);
            spawnWave(trigSpawners[3], alien_ship2, 8, 4f, 0f, 6f, 0f, 10);
            spawnWave(trigSpawners[4], alien_turret_homing, 1, 1f, 0f, 0f, 0f, 0);
            spawnWave(trigSpawners[5], alien_turret_normal, 1, 1f, 0f, 0f, 0f, 0);
            spawnWave(trigSpawners[6], alien_turret_homing, 1, 1f, 0f, 0f, 0f, 0);
            spawnWave(trigSpawners[7], alien_turret_normal, 1, 1f, 0f, 0f, 0f, 0);
            spawnWave(trigSpawners[8], alien_ufo2, 8, 3f, 6f, 8f, 0f, 10);
            spawnWave(trigSpawners[10], alien_ufo3, 8, 3f, 6f, 8f, 0f, 10);
            spawnWave(trigSpawners[11], alien_ufo3, 8, 3f, 6f, 8f, 0f, 10);
            spawnWave(trigSpawners[13], alien_ufo2, 8, 3f, 6f, 8f, 0f, 10);
            break;
        case 7:
            spawnWave(trigSpawners[0], alien_cell, 8, 4f, 0f, 6f, 0f, 10);
            spawnWave(trigSpawners[1], alien_ship2, 8, 4f, 0f, 6f, 0f, 10);
            spawnWave(trigSpawners[2], alien_cell, 8, 4f, 0f, 6f, 0f, 10);
            spawnWave(trigSpawners[3], alien_ship2, 8, 4f, 0f, 6f, 0f, 10);
            // In wave 47, all four turret spawners use the homing prefab. The target is 250.
            spawnWave(trigSpawners[4], alien_turret_homing, 1, 1f, 0f, 0f, 0f, 0);
            spawnWave(trigSpawners[5], alien_turret_homing, 1, 1f, 0f, 0f, 0f, 0);
            spawnWave(trigSpawners[6], alien_turret_homing, 1, 1f, 0f, 0f, 0f, 0);
            spawnWave(trigSpawners[7], alien_turret_homing, 1, 1f, 0f, 0f, 0f, 0);
            spawnWave(trigSpawners[8], alien_ufo3, 8, 3f, 6f, 8f, 0f, 10);
            spawnWave(trigSpawners[10], alien_ufo2, 8, 3f, 6f, 8f, 0f, 10);
            spawnWave(trigSpawners[11], alien_ufo3, 8, 3f, 6f, 8f, 0f, 10);
            spawnWave(trigSpawners[13], alien_ufo2, 8, 3f, 6f, 8f, 0f, 10);
            break;
        case 8:
            // Wave 48 cuts the repeat pause to 2 seconds on both UFO groups and adds normal
            // turrets on 9 and 12, so fourteen spawners are configured. The target is 300.
            spawnWave(trigSpawners[0], alien_ufo1, 5, 3f, 0f, 2f, 0f, 10);
            spawnWave(trigSpawners[1], alien_ufo1, 5, 3f, 0f, 2f, 0f, 10);
            spawnWave(trigSpawners[2], alien_ufo1, 5, 3f, 0f, 2f, 0f, 10);
            spawnWave(trigSpawners[3], alien_ufo1, 5, 3f, 0f, 2f, 0f, 10);
            spawnWave(trigSpawners[4], alien_turret_normal, 1, 1f, 0f, 0f, 0f, 0);
            spawnWave(trigSpawners[5], alien_turret_normal, 1, 1f, 0f, 0f, 0f, 0);
            spawnWave(trigSpawners[6], alien_turret_normal, 1, 1f, 0f, 0f, 0f, 0);
            spawnWave(trigSpawners[7], alien_turret_normal, 1, 1f, 0f, 0f, 0f, 0);
            spawnWave(trigSpawners[9], alien_turret_normal, 1, 1f, 0f, 0f, 0f, 0);
            spawnWave(trigSpawners[12], alien_turret_normal, 1, 1f, 0f, 0f, 0f, 0);
            spawnWave(trigSpawners[8], alien_ufo2, 5, 3f, 0f, 2f, 0f, 10);
            spawnWave(trigSpawners[10], alien_ufo2, 5, 3f, 0f, 2f, 0f, 10);
            spawnWave(trigSpawners[11], alien_ufo2, 5, 3f, 0f, 2f, 0f, 10);
            spawnWave(trigSpawners[13], alien_ufo2, 5, 3f, 0f, 2f, 0f, 10);
            break;
        case 9:
            spawnWave(trigSpawners[0], alien_ufo2, 5, 3f, 0f, 5f, 0f, 10);
            spawnWave(trigSpawners[1], alien_ufo2, 5, 3f, 0f, 5f, 0f, 10);
            spawnWave(trigSpawners[2], alien_ufo2, 5, 3f, 0f, 5f, 0f, 10);
            spawnWave(trigSpawners[3], alien_ufo2, 5, 3f, 0f, 5f, 0f, 10);
            spawnWave(trigSpawners[4], alien_ufo1, 5, 3f, 0f, 5f, 0f, 10);
            spawnWave(trigSpawners[5], alien_ufo1, 5, 3f, 0f, 5f, 0f, 10);
            spawnWave(trigSpawners[6], alien_ufo1, 5, 3f, 0f, 5f, 0f, 10);
            spawnWave(trigSpawners[7], alien_ufo1, 5, 3f, 0f, 5f, 0f, 10);
            spawnWave(trigSpawners[9], alien_turret_normal, 1, 1f, 0f, 0f, 0f, 0);
            spawnWave(trigSpawners[12], alien_turret_normal, 1, 1f, 0f, 0f, 0f, 0);
            // Wave 49 brings ship3 back on the high spawners, with 5 units over 5 seconds and 5
            // repeats, while UFOs fill spawners 0 to 7. Its kill target of 400 is the last value
            // in the 41 to 49 chain.
            spawnWave(trigSpawners[8], alien_ship3, 5, 5f, 0f, 10f, 0f, 5);
            spawnWave(trigSpawners[10], alien_ship3, 5, 5f, 0f, 10f, 0f, 5);
            spawnWave(trigSpawners[11], alien_ship3, 5, 5f, 0f, 10f, 0f, 5);
            spawnWave(trigSpawners[13], alien_ship3, 5, 5f, 0f, 10f, 0f, 5);
            break;
        case 10:
            spawnWave(trigSpawners[0], alien_ufo2, 6, 5f, 0f, 5f, 0f, 10);
            spawnWave(trigSpawners[1], alien_ufo2, 6, 5f, 0f, 5f, 0f, 10);
            spawnWave(trigSpawners[2], alien_ufo2, 6, 5f, 0f, 5f, 0f, 10);
            spawnWave(trigSpawners[3], alien_ufo2, 6, 5f, 0f, 5f, 0f, 10);
            spawnWave(trigSpawners[4], alien_ufo1, 6, 5f, 0f, 5f, 0f, 10);
            spawnWave(trigSpawners[5], alien_ufo1, 6, 5f, 0f, 5f, 0f, 10);
            spawnWave(trigSpawners[6], alien_ufo1, 6, 5f, 0f, 5f, 0f, 10);
            spawnWave(trigSpawners[7], alien_ufo1, 6, 5f, 0f, 5f, 0f, 10);
            // Wave 50 puts homing turrets on 9 and 12 and ship4 on the high spawners.
            // startSpawningWave treats it as the last wave of the 41 to 50 group, but
            // getWaveKillCount tests 50 against the next range and returns 450.
            spawnWave(trigSpawners[9], alien_turret_homing, 1, 1f, 0f, 0f, 0f, 0);
            spawnWave(trigSpawners[12], alien_turret_homing, 1, 1f, 0f, 0f, 0f, 0);
            spawnWave(trigSpawners[8], alien_ship4, 5, 5f, 0f, 10f, 0f, 5);
            spawnWave(trigSpawners[10], alien_ship4, 5, 5f, 0f, 10f, 0f, 5);
            spawnWave(trigSpawners[11], alien_ship4, 5, 5f, 0f, 10f, 0f, 5);
            spawnWave(trigSpawners[13], alien_ship4, 5, 5f, 0f, 10f, 0f, 5);
            break;
        }
    }
    /// <summary>
    /// startSpawningWave passes the wave number minus 50. Every case makes fourteen calls covering
    /// indices 0 to 13, so each of those spawners gets new settings in every wave of this group,
    /// and no turret prefab is used.
    /// </summary>
    private void spawnWave51to60(int iWaveNum) {
        switch (iWaveNum) {
        case 1:
            spawnWave(trigSpawners[0], alien_diamond_blue, 10, 5f, 0f, 5f, 0f, 10);
            spawnWave(trigSpawners[1], alien_diamond_red, 10, 5f, 0f, 5f, 0f, 10);
            spawnWave(trigSpawners[2], alien_diamond_red, 10, 5f, 0f, 5f, 0f, 10);
            spawnWave(trigSpawners[3], alien_diamond_blue, 10, 5f, 0f, 5f, 0f, 10);
            spawnWave(trigSpawners[4], alien_ufo1, 6, 5f, 0f, 5f, 0f, 10);
            spawnWave(trigSpawners[5], alien_ufo1, 6, 5f, 0f, 5f, 0f, 10);
            spawnWave(trigSpawners[6], alien_ufo1, 6, 5f, 0f, 5f, 0f, 10);
            spawnWave(trigSpawners[7], alien_ufo1, 6, 5f, 0f, 5f, 0f, 10);
            // The mines on 9 and 12 pass a repeat pause of 0 with 5 repeats, so spawnWave turns
            // repetition on with repeatWavePauseTime set to 0.
            spawnWave(trigSpawners[9], alien_mine, 5, 5f, 0f, 0f, 0f, 5);
            spawnWave(trigSpawners[12], alien_mine, 5, 5f, 0f, 0f, 0f, 5);
            spawnWave(trigSpawners[8], alien_ufo2, 5, 5f, 0f, 10f, 0f, 10);
            spawnWave(trigSpawners[10], alien_ufo2, 5, 5f, 0f, 10f, 0f, 10);
            spawnWave(trigSpawners[11], alien_ufo2, 5, 5f, 0f, 10f, 0f, 10);
            spawnWave(trigSpawners[13], alien_ufo2, 5, 5f, 0f, 10f, 0f, 10);
            break;
        case 2:
            spawnWave(trigSpawners[0], alien_diamond_blue, 10, 5f, 0f, 5f, 0f, 10);
            // Wave 52 puts mines on 1 and 2 between blue diamonds on 0 and 3. ufo3 replaces the
            // mines on 9 and 12, with a 5 second pause.
            spawnWave(trigSpawners[1], alien_mine, 10, 5f, 0f, 5f, 0f, 10);
            spawnWave(trigSpawners[2], alien_mine, 10, 5f, 0f, 5f, 0f, 10);
            spawnWave(trigSpawners[3], alien_diamond_blue, 10, 5f, 0f, 5f, 0f, 10);
            spawnWave(trigSpawners[4], alien_ufo1, 6, 5f, 0f, 5f, 0f, 10);
            spawnWave(trigSpawners[5], alien_ufo1, 6, 5f, 0f, 5f, 0f, 10);
            spawnWave(trigSpawners[6], alien_ufo1, 6, 5f, 0f, 5f, 0f, 10);
            spawnWave(trigSpawners[7], alien_ufo1, 6, 5f, 0f, 5f, 0f, 10);
            spawnWave(trigSpawners[9], alien_ufo3, 5, 5f, 0f, 5f, 0f, 5);
            spawnWave(trigSpawners[12], alien_ufo3, 5, 5f, 0f, 5f, 0f, 5);
            spawnWave(trigSpawners[8], alien_ufo2, 5, 5f, 0f, 10f, 0f, 10);
            spawnWave(trigSpawners[10], alien_ufo2, 5, 5f, 0f, 10f, 0f, 10);
            spawnWave(trigSpawners[11], alien_ufo2, 5, 5f, 0f, 10f, 0f, 10);
            spawnWave(trigSpawners[13], alien_ufo2, 5, 5f, 0f, 10f, 0f, 10);
            break;
        case 3:
            // Wave 53 fills spawners 0 to 3 with mines. ufo3 on 9 and 12 now pauses 2.5 seconds
            // between its 5 repeats. The target is 450, because 53 is below 55.
            spawnWave(trigSpawners[0], alien_mine, 10, 5f, 0f, 5f, 0f, 10);
            spawnWave(trigSpawners[1], alien_mine, 10, 5f, 0f, 5f, 0f, 10);
            spawnWave(trigSpawners[2], alien_mine, 10, 5f, 0f, 5f, 0f, 10);
            spawnWave(trigSpawners[3], alien_mine, 10, 5f, 0f, 5f, 0f, 10);
            spawnWave(trigSpawners[4], alien_ufo1, 6, 5f, 0f, 5f, 0f, 10);
            spawnWave(trigSpawners[5], alien_ufo1, 6, 5f, 0f, 5f, 0f, 10);
            spawnWave(trigSpawners[6], alien_ufo1, 6, 5f, 0f, 5f, 0f, 10);
            spawnWave(trigSpawners[7], alien_ufo1, 6, 5f, 0f, 5f, 0f, 10);
            spawnWave(trigSpawners[9], alien_ufo3, 5, 5f, 0f, 2.5f, 0f, 5);
            spawnWave(trigSpawners[12], alien_ufo3, 5, 5f, 0f, 2.5f, 0f, 5);
            spawnWave(trigSpawners[8], alien_ufo2, 5, 5f, 0f, 10f, 0f, 10);
            spawnWave(trigSpawners[10], alien_ufo2, 5, 5f, 0f, 10f, 0f, 10);
            spawnWave(trigSpawners[11], alien_ufo2, 5, 5f, 0f, 10f, 0f, 10);
            spawnWave(trigSpawners[13], alien_ufo2, 5, 5f, 0f, 10f, 0f, 10);
            break;
        case 4:
            // Wave 54 alternates ufo1 and mines on 0 to 3, and puts ufo2 on 8 and 13 and ufo3 on
            // 10 and 11.
            spawnWave(trigSpawners[0], alien_ufo1, 10, 5f, 0f, 5f, 0f, 10);
            spawnWave(trigSpawners[1], alien_mine, 10, 5f, 0f, 5f, 0f, 10);
            spawnWave(trigSpawners[2], alien_ufo1, 10, 5f, 0f, 5f, 0f, 10);
            spawnWave(trigSpawners[3], alien_mine, 10, 5f, 0f, 5f, 0f, 10);
            spawnWave(trigSpawners[4], alien_ufo1, 6, 5f, 0f, 5f, 0f, 10);
            spawnWave(trigSpawners[5], alien_ufo2, 6, 5f, 0f, 5f, 0f, 10);
            spawnWave(trigSpawners[6], alien_ufo1, 6, 5f, 0f, 5f, 0f, 10);
            spawnWave(trigSpawners[7], alien_ufo2, 6, 5f, 0f, 5f, 0f, 10);
            spawnWave(trigSpawners[9], alien_ufo3, 5, 5f, 0f, 2.5f, 0f, 5);
            spawnWave(trigSpawners[12], alien_ufo3, 5, 5f, 0f, 2.5f, 0f, 5);
            spawnWave(trigSpawners[8], alien_ufo2, 5, 5f, 0f, 10f, 0f, 10);
            spawnWave(trigSpawners[10], alien_ufo3, 5, 5f, 0f, 10f, 0f, 10);
            spawnWave(trigSpawners[11], alien_ufo3, 5, 5f, 0f, 10f, 0f, 10);
            spawnWave(trigSpawners[13], alien_ufo2, 5, 5f, 0f, 10f, 0f, 10);
            break;
        case 5:
            // Wave 55 uses only UFO prefabs. getWaveKillCount(55) is 500, the first step past the
            // midpoint of this band.
            spawnWave(trigSpawners[0], alien_ufo1, 10, 5f, 0f, 5f, 0f, 10);
            spawnWave(trigSpawners[1], alien_ufo1, 10, 5f, 0f, 5f, 0f, 10);
            spawnWave(trigSpawners[2], alien_ufo1, 10, 5f, 0f, 5f, 0f, 10);
            spawnWave(trigSpawners[3], alien_ufo1, 10, 5f, 0f, 5f, 0f, 10);
            spawnWave(trigSpawners[4], alien_ufo2, 6, 5f, 0f, 5f, 0f, 10);
            spawnWave(trigSpawners[5], alien_ufo2, 6, 5f, 0f, 5f, 0f, 10);
            spawnWave(trigSpawners[6], alien_ufo2, 6, 5f, 0f, 5f, 0f, 10);
            spawnWave(trigSpawners[7], alien_ufo2, 6, 5f, 0f, 5f, 0f, 10);
            spawnWave(trigSpawners[9], alien_ufo3, 5, 5f, 0f, 2.5f, 0f, 5);
            spawnWave(trigSpawners[12], alien_ufo3, 5, 5f, 0f, 2.5f, 0f, 5);
            spawnWave(trigSpawners[8], alien_ufo2, 5, 5f, 0f, 10f, 0f, 10);
            spawnWave(trigSpawners[10], alien_ufo3, 5, 5f, 0f, 10f, 0f, 10);
            spawnWave(trigSpawners[11], alien_ufo3, 5, 5f, 0f, 10f, 0f, 10);
            spawnWave(trigSpawners[13], alien_ufo2, 5, 5f, 0f, 10f, 0f, 10);
            break;
        case 6:
            // Wave 56 moves cells onto 0 to 3: 5 units over 5 seconds with a 5 second pause and 10
            // repeats.
            spawnWave(trigSpawners[0], alien_cell, 5, 5f, 0f, 5f, 0f, 10);
            spawnWave(trigSpawners[1], alien_cell, 5, 5f, 0f, 5f, 0f, 10);
            spawnWave(trigSpawners[2], alien_cell, 5, 5f, 0f, 5f, 0f, 10);
            spawnWave(trigSpawners[3], alien_cell, 5, 5f, 0f, 5f, 0f, 10);
            spawnWave(trigSpawners[4], alien_ufo2, 6, 5f, 0f, 5f, 0f, 10);
            spawnWave(trigSpawners[5], alien_ufo1, 6, 5f, 0f, 5f, 0f, 10);
            spawnWave(trigSpawners[6], alien_ufo1, 6, 5f, 0f, 5f, 0f, 10);
            spawnWave(trigSpawners[7], alien_ufo2, 6, 5f, 0f, 5f, 0f, 10);
            spawnWave(trigSpawners[9], alien_ufo3, 5, 5f, 0f, 2.5f, 0f, 5);
            spawnWave(trigSpawners[12], alien_ufo3, 5, 5f, 0f, 2.5f, 0f, 5);
            spawnWave(trigSpawners[8], alien_ufo2, 5, 5f, 0f, 10f, 0f, 10);
            spawnWave(trigSpawners[10], alien_ufo1, 5, 5f, 0f, 10f, 0f, 10);
            spawnWave(trigSpawners[11], alien_ufo1, 5, 5f, 0f, 10f, 0f, 10);
            spawnWave(trigSpawners[13], alien_ufo2, 5, 5f, 0f, 10f, 0f, 10);
            break;
        case 7:
            // Waves 57 to 60 keep the same setup on spawners 0 to 7 and on 9 and 12: cells and
            // ufo1 alternating on 0 to 3, and saucers on 5 and 6. They differ only on the high
            // spawners.
            spawnWave(trigSpawners[0], alien_cell, 5, 5f, 0f, 5f, 0f, 10);
            spawnWave(trigSpawners[1], alien_ufo1, 5, 5f, 0f, 5f, 0f, 10);
            spawnWave(trigSpawners[2], alien_cell, 5, 5f, 0f, 5f, 0f, 10);
            spawnWave(trigSpawners[3], alien_ufo1, 5, 5f, 0f, 5f, 0f, 10);
            spawnWave(trigSpawners[4], alien_ufo2, 6, 5f, 0f, 5f, 0f, 10);
            spawnWave(trigSpawners[5], alien_saucer, 6, 5f, 0f, 5f, 0f, 10);
            spawnWave(trigSpawners[6], alien_saucer, 6, 5f, 0f, 5f, 0f, 10);
            spawnWave(trigSpawners[7], alien_ufo1, 6, 5f, 0f, 5f, 0f, 10);
            spawnWave(trigSpawners[9], alien_ufo1, 5, 5f, 0f, 2.5f, 0f, 5);
            spawnWave(trigSpawners[12], alien_ufo3, 5, 5f, 0f, 2.5f, 0f, 5);
            spawnWave(trigSpawners[8], alien_ufo2, 5, 5f, 0f, 10f, 0f, 10);
            spawnWave(trigSpawners[10], alien_ufo1, 5, 5f, 0f, 10f, 0f, 10);
            spawnWave(trigSpawners[11], alien_ufo1, 5, 5f, 0f, 10f, 0f, 10);
            spawnWave(trigSpawners[13], alien_ufo2, 5, 5f, 0f, 10f, 0f, 10);
            break;
        case 8:
            spawnWave(trigSpawners[0], alien_cell, 5, 5f, 0f, 5f, 0f, 10);
            spawnWave(trigSpawners[1], alien_ufo1, 5, 5f, 0f, 5f, 0f, 10);
            spawnWave(trigSpawners[2], alien_cell, 5, 5f, 0f, 5f, 0f, 10);
            spawnWave(trigSpawners[3], alien_ufo1, 5, 5f, 0f, 5f, 0f, 10);
            spawnWave(trigSpawners[4], alien_ufo2, 6, 5f, 0f, 5f, 0f, 10);
            spawnWave(trigSpawners[5], alien_saucer, 6, 5f, 0f, 5f, 0f, 10);
            spawnWave(trigSpawners[6], alien_saucer, 6, 5f, 0f, 5f, 0f, 10);
            spawnWave(trigSpawners[7], alien_ufo1, 6, 5f, 0f, 5f, 0f, 10);
            spawnWave(trigSpawners[9], alien_ufo1, 5, 5f, 0f, 2.5f, 0f, 5);
            spawnWave(trigSpawners[12], alien_ufo3, 5, 5f, 0f, 2.5f, 0f, 5);
            // Wave 58 differs from wave 57 only in putting ship3 on spawners 8 and 13.
            spawnWave(trigSpawners[8], alien_ship3, 5, 5f, 0f, 10f, 0f, 10);
            spawnWave(trigSpawners[10], alien_ufo1, 5, 5f, 0f, 10f, 0f, 10);
            spawnWave(trigSpawners[11], alien_ufo1, 5, 5f, 0f, 10f, 0f, 10);
            spawnWave(trigSpawners[13], alien_ship3, 5, 5f, 0f, 10f, 0f, 10);
            break;
        case 9:
            spawnWave(trigSpawners[0], alien_cell, 5, 5f, 0f, 5f, 0f, 10);
            spawnWave(trigSpawners[1], alien_ufo1, 5, 5f, 0f, 5f, 0f, 10);
            spawnWave(trigSpawners[2], alien_cell, 5, 5f, 0f, 5f, 0f, 10);
            spawnWave(trigSpawners[3], alien_ufo1, 5, 5f, 0f, 5f, 0f, 10);
            spawnWave(trigSpawners[4], alien_ufo2, 6, 5f, 0f, 5f, 0f, 10);
            spawnWave(trigSpawners[5], alien_saucer, 6, 5f, 0f, 5f, 0f, 10);
            spawnWave(trigSpawners[6], alien_saucer, 6, 5f, 0f, 5f, 0f, 10);
            spawnWave(trigSpawners[7], alien_ufo1, 6, 5f, 0f, 5f, 0f, 10);
            spawnWave(trigSpawners[9], alien_ufo1, 5, 5f, 0f, 2.5f, 0f, 5);
            spawnWave(trigSpawners[12], alien_ufo3, 5, 5f, 0f, 2.5f, 0f, 5);
            // Wave 59 puts ship3 on all four high spawners.
            spawnWave(trigSpawners[8], alien_ship3, 5, 5f, 0f, 10f, 0f, 10);
            spawnWave(trigSpawners[10], alien_ship3, 5, 5f, 0f, 10f, 0f, 10);
            spawnWave(trigSpawners[11], alien_ship3, 5, 5f, 0f, 10f, 0f, 10);
            spawnWave(trigSpawners[13], alien_ship3, 5, 5f, 0f, 10f, 0f, 10);
            break;
        case 10:
            spawnWave(trigSpawners[0], alien_cell, 5, 5f, 0f, 5f, 0f, 10);
            spawnWave(trigSpawners[1], alien_ufo1, 5, 5f, 0f, 5f, 0f, 10);
            spawnWave(trigSpawners[2], alien_cell, 5, 5f, 0f, 5f, 0f, 10);
            spawnWave(trigSpawners[3], alien_ufo1, 5, 5f, 0f, 5f, 0f, 10);
            spawnWave(trigSpawners[4], alien_ufo2, 6, 5f, 0f, 5f, 0f, 10);
            spawnWave(trigSpawners[5], alien_saucer, 6, 5f, 0f, 5f, 0f, 10);
            spawnWave(trigSpawners[6], alien_saucer, 6, 5f, 0f, 5f, 0f, 10);
            spawnWave(trigSpawners[7], alien_ufo1, 6, 5f, 0f, 5f, 0f, 10);
            spawnWave(trigSpawners[9], alien_ufo1, 5, 5f, 0f, 2.5f, 0f, 5);
            spawnWave(trigSpawners[12], alien_ufo3, 5, 5f, 0f, 2.5f, 0f, 5);
            spawnWave(trigSpawners[8], alien_ship3, 5, 5f, 0f, 10f, 0f, 10);
            // Wave 60 puts ship4 on 10 and 11. Its kill target is 550, because 60 falls into the
            // 60 to 64 step.
            spawnWave(trigSpawners[10], alien_ship4, 5, 5f, 0f, 10f, 0f, 10);
            spawnWave(trigSpawners[11], alien_ship4, 5, 5f, 0f, 10f, 0f, 10);
            spawnWave(trigSpawners[13], alien_ship3, 5, 5f, 0f, 10f, 0f, 10);
            break;
        }
    }
    /// <summary>
    /// startSpawningWave passes the wave number minus 60. Every case reuses the fourteen indices 0
    /// to 13 and always puts normal turrets on 9 and 12.
    /// </summary>
    private void spawnWave61to70(int iWaveNum) {
        switch (iWaveNum) {
        case 1:
            spawnWave(trigSpawners[0], alien_diamond_red, 5, 5f, 0f, 5f, 0f, 10);
            spawnWave(trigSpawners[1], alien_diamond_blue, 5, 5f, 0f, 5f, 0f, 10);
            spawnWave(trigSpawners[2], alien_diamond_red, 5, 5f, 0f, 5f, 0f, 10);
            spawnWave(trigSpawners[3], alien_diamond_blue, 5, 5f, 0f, 5f, 0f, 10);
            spawnWave(trigSpawners[4], alien_ufo1, 6, 5f, 0f, 5f, 0f, 10);
            spawnWave(trigSpawners[5], alien_ufo1, 6, 5f, 0f, 5f, 0f, 10);
            spawnWave(trigSpawners[6], alien_ufo1, 6, 5f, 0f, 5f, 0f, 10);
            spawnWave(trigSpawners[7], alien_ufo1, 6, 5f, 0f, 5f, 0f, 10);
            // The turret calls pass a 2.5 second repeat pause with 0 repetitions. spawnWave writes
            // the pause only when repetitions are above 0, so this value never reaches the
            // spawner.
            spawnWave(trigSpawners[9], alien_turret_normal, 1, 1f, 0f, 2.5f, 0f, 0);
            spawnWave(trigSpawners[12], alien_turret_normal, 1, 1f, 0f, 2.5f, 0f, 0);
            spawnWave(trigSpawners[10], alien_ship3, 5, 5f, 0f, 10f, 0f, 10);
            spawnWave(trigSpawners[8], alien_ship4, 5, 5f, 0f, 10f, 0f, 10);
            spawnWave(trigSpawners[13], alien_ship4, 5, 5f, 0f, 10f, 0f, 10);
            spawnWave(trigSpawners[11], alien_ship3, 5, 5f, 0f, 10f, 0f, 10);
            break;
        case 2:
            // Wave 62 raises the repeats to 15 for the diamond and UFO calls and replaces the
            // diamonds on 1 and 3 with single turrets. Their 5 second pause is not applied either.
            spawnWave(trigSpawners[0], alien_diamond_red, 10, 5f, 0f, 5f, 0f, 15);
            spawnWave(trigSpawners[1], alien_turret_normal, 1, 1f, 0f, 5f, 0f, 0);
            spawnWave(trigSpawners[2], alien_diamond_blue, 10, 5f, 0f, 5f, 0f, 15);
            spawnWave(trigSpawners[3], alien_turret_normal, 1, 1f, 0f, 5f, 0f, 0);
            // Spawners 4 and 7 get 10 ufo1 units while 5 and 6 get 6, with the same timings.
            spawnWave(trigSpawners[4], alien_ufo1, 10, 5f, 0f, 5f, 0f, 15);
            spawnWave(trigSpawners[5], alien_ufo1, 6, 5f, 0f, 5f, 0f, 15);
            spawnWave(trigSpawners[6], alien_ufo1, 6, 5f, 0f, 5f, 0f, 15);
            spawnWave(trigSpawners[7], alien_ufo1, 10, 5f, 0f, 5f, 0f, 15);
            spawnWave(trigSpawners[9], alien_turret_normal, 1, 1f, 0f, 2.5f, 0f, 0);
            spawnWave(trigSpawners[12], alien_turret_normal, 1, 1f, 0f, 2.5f, 0f, 0);
            spawnWave(trigSpawners[8], alien_ship3, 5, 5f, 0f, 10f, 0f, 10);
            spawnWave(trigSpawners[10], alien_ship4, 5, 5f, 0f, 10f, 0f, 10);
            spawnWave(trigSpawners[11], alien_ship4, 5, 5f, 0f, 10f, 0f, 10);
            spawnWave(trigSpawners[13], alien_ship3, 5, 5f, 0f, 10f, 0f, 10);
            break;
        case 3:
            // From wave 63 on, every non-turret call on spawners 0 to 7 uses 10 units and 20
            // repeats, while the ship calls on the high spawners stay at 5 units and 10 repeats.
            // The target is 550 for waves 61 to 64 and 600 for 65 to 69.
            spawnWave(trigSpawners[0], alien_diamond_red, 10, 5f, 0f, 5f, 0f, 20);
            spawnWave(trigSpawners[1], alien_diamond_blue, 10, 5f, 0f, 5f, 0f, 20);
            spawnWave(trigSpawners[2], alien_diamond_red, 10, 5f, 0f, 5f, 0f, 20);
            spawnWave(trigSpawners[3], alien_diamond_blue, 10, 5f, 0f, 5f, 0f, 20);
            spawnWave(trigSpawners[4], alien_ufo1, 10, 5f, 0f, 5f, 0f, 20);
            spawnWave(trigSpawners[5], alien_ufo2, 10, 5f, 0f, 5f, 0f, 20);
            spawnWave(trigSpawners[6], alien_ufo2, 10, 5f, 0f, 5f, 0f, 20);
            spawnWave(trigSpawners[7], alien_ufo1, 10, 5f, 0f, 5f, 0f, 20);
            spawnWave(trigSpawners[9], alien_turret_normal, 1, 1f, 0f, 2.5f, 0f, 0);
            spawnWave(trigSpawners[12], alien_turret_normal, 1, 1f, 0f, 2.5f, 0f, 0);
            spawnWave(trigSpawners[10], alien_ship3, 5, 5f, 0f, 10f, 0f, 10);
            spawnWave(trigSpawners[8], alien_ship4, 5, 5f, 0f, 10f, 0f, 10);
            spawnWave(trigSpawners[13], alien_ship4, 5, 5f, 0f, 10f, 0f, 10);
            spawnWave(trigSpawners[11], alien_ship3, 5, 5f, 0f, 10f, 0f, 10);
            break;
        case 4:
            spawnWave(trigSpawners[0], alien_diamond_red, 10, 5f, 0f, 5f, 0f, 20);
            spawnWave(trigSpawners[1], alien_diamond_blue, 10, 5f, 0f, 5f, 0f, 20);
            spawnWave(trigSpawners[2], alien_diamond_red, 10, 5f, 0f, 5f, 0f, 20);
            spawnWave(trigSpawners[3], alien_diamond_blue, 10, 5f, 0f, 5f, 0f, 20);
            spawnWave(trigSpawners[4], alien_ufo1, 10, 5f, 0f, 5f, 0f, 20);
            spawnWave(trigSpawners[5], alien_ufo2, 10, 5f, 0f, 5f, 0f, 20);
            spawnWave(trigSpawners[6], alien_ufo2, 10, 5f, 0f, 5f, 0f, 20);
            spawnWave(trigSpawners[7], alien_ufo1, 10, 5f, 0f, 5f, 0f, 20);
            spawnWave(trigSpawners[9], alien_turret_normal, 1, 1f, 0f, 2.5f, 0f, 0);
            spawnWave(trigSpawners[12], alien_turret_normal, 1, 1f, 0f, 2.5f, 0f, 0);
            spawnWave(trigSpawners[8], alien_ship3, 5, 5f, 0f, 10f, 0f, 10);
            spawnWave(trigSpawners[10], alien_ship4, 5, 5f, 0f, 10f, 0f, 10);
            spawnWave(trigSpawners[11], alien_ship4, 5, 5f, 0f, 10f, 0f, 10);
            spawnWave(trigSpawners[13], alien_ship3, 5, 5f, 0f, 10f, 0f, 10);
            break;
        case 5:
            spawnWave(trigSpawners[0], alien_diamond_red, 10, 5f, 0f, 5f, 0f, 20);
            spawnWave(trigSpawners[1], alien_diamond_blue, 10, 5f, 0f, 5f, 0f, 20);
            spawnWave(trigSpawners[2], alien_diamond_red, 10, 5f, 0f, 5f, 0f, 20);
            spawnWave(trigSpawners[3], alien_diamond_blue, 10, 5f, 0f, 5f, 0f, 20);
            // Wave 65 replaces the ufo1 on spawners 4 and 7 with cells.
            spawnWave(trigSpawners[4], alien_cell, 10, 5f, 0f, 5f, 0f, 20);
            spawnWave(trigSpawners[5], alien_ufo2, 10, 5f, 0f, 5f, 0f, 20);
            spawnWave(trigSpawners[6], alien_ufo2, 10, 5f, 0f, 5f, 0f, 20);
            spawnWave(trigSpawners[7], alien_cell, 10, 5f, 0f, 5f, 0f, 20);
            spawnWave(trigSpawners[9], alien_turret_normal, 1, 1f, 0f, 2.5f, 0f, 0);
            spawnWave(trigSpawners[12], alien_turret_normal, 1, 1f, 0f, 2.5f, 0f, 0);
            spawnWave(trigSpawners[10], alien_ship3, 5, 5f, 0f, 10f, 0f, 10);
            spawnWave(trigSpawners[8], alien_ship4, 5, 5f, 0f, 10f, 0f, 10);
            spawnWave(trigSpawners[13], alien_ship4, 5, 5f, 0f, 10f, 0f, 10);
            spawnWave(trigSpawners[11], alien_ship3, 5, 5f, 0f, 10f, 0f, 10);
            break;
        case 6:
            spawnWave(trigSpawners[0], alien_diamond_red, 10, 5f, 0f, 5f, 0f, 20);
            spawnWave(trigSpawners[1], alien_diamond_blue, 10, 5f, 0f, 5f, 0f, 20);
            spawnWave(trigSpawners[2], alien_diamond_red, 10, 5f, 0f, 5f, 0f, 20);
            spawnWave(trigSpawners[3], alien_diamond_blue, 10, 5f, 0f, 5f, 0f, 20);
            // Waves 66 to 70 change only which prefabs sit on spawners 4 to 7: first saucers, then
            // ufo3 on 5 and 6, and finally ship2.
            spawnWave(trigSpawners[4], alien_saucer, 10, 5f, 0f, 5f, 0f, 20);
            spawnWave(trigSpawners[5], alien_ufo2, 10, 5f, 0f, 5f, 0f, 20);
            spawnWave(trigSpawners[6], alien_ufo2, 10, 5f, 0f, 5f, 0f, 20);
            spawnWave(trigSpawners[7], alien_cell, 10, 5f, 0f, 5f, 0f, 20);
            spawnWave(trigSpawners[9], alien_turret_normal, 1, 1f, 0f, 2.5f, 0f, 0);
            spawnWave(trigSpawners[12], alien_turret_normal, 1, 1f, 0f, 2.5f, 0f, 0);
            spawnWave(trigSpawners[8], alien_ship3, 5, 5f, 0f, 10f, 0f, 10);
            spawnWave(trigSpawners[10], alien_ship4, 5, 5f, 0f, 10f, 0f, 10);
            spawnWave(trigSpawners[11], alien_ship4, 5, 5f, 0f, 10f, 0f, 10);
            spawnWave(trigSpawners[13], alien_ship3, 5, 5f, 0f, 10f, 0f, 10);
            break;
        case 7:
            spawnWave(trigSpawners[0], alien_diamond_red, 10, 5f, 0f, 5f, 0f, 20);
            spawnWave(trigSpawners[1], alien_diamond_blue, 10, 5f, 0f, 5f, 0f, 20);
            spawnWave(trigSpawners[2], alien_diamond_red, 10, 5f, 0f, 5f, 0f, 20);
            spawnWave(trigSpawners[3], alien_diamond_blue, 10, 5f, 0f, 5f, 0f, 20);
            spawnWave(trigSpawners[4], alien_saucer, 10, 5f, 0f, 5f, 0f, 20);
            spawnWave(trigSpawners[5], alien_ufo2, 10, 5f, 0f, 5f, 0f, 20);
            spawnWave(trigSpawners[6], alien_ufo2, 10, 5f, 0f, 5f, 0f, 20);
            spawnWave(trigSpawners[7], alien_saucer, 10, 5f, 0f, 5f, 0f, 20);
            spawnWave(trigSpawners[9], alien_turret_normal, 1, 1f, 0f, 2.5f, 0f, 0);
            spawnWave(trigSpawners[12], alien_turret_normal, 1, 1f, 0f, 2.5f, 0f, 0);
            spawnWave(trigSpawners[10], alien_ship3, 5, 5f, 0f, 10f, 0f, 10);
            spawnWave(trigSpawners[8], alien_ship4, 5, 5f, 0f, 10f, 0f, 10);
            spawnWave(trigSpawners[13], alien_ship4, 5, 5f, 0f, 10f, 0f, 10);
            spawnWave(trigSpawners[11], alien_ship3, 5, 5f, 0f, 10f, 0f, 10);
            break;
        case 8:
            spawnWave(trigSpawners[0], alien_diamond_red, 10, 5f, 0f, 5f, 0f, 20);
            spawnWave(trigSpawners[1], alien_diamond_blue, 10, 5f, 0f, 5f, 0f, 20);
            spawnWave(trigSpawners[2], alien_diamond_red, 10, 5f, 0f, 5f, 0f, 20);
            spawnWave(trigSpawners[3], alien_diamond_blue, 10, 5f, 0f, 5f, 0f, 20);
            spawnWave(trigSpawners[4], alien_saucer, 10, 5f, 0f, 5f, 0f, 20);
            spawnWave(trigSpawners[5], alien_ufo3, 10, 5f, 0f, 5f, 0f, 20);
            spawnWave(trigSpawners[6], alien_ufo3, 10, 5f, 0f, 5f, 0f, 20);
            spawnWave(trigSpawners[7], alien_saucer, 10, 5f, 0f, 5f, 0f, 20);
            spawnWave(trigSpawners[9], alien_turret_normal, 1, 1f, 0f, 2.5f, 0f, 0);
            spawnWave(trigSpawners[12], alien_turret_normal, 1, 1f, 0f, 2.5f, 0f, 0);
            spawnWave(trigSpawners[8], alien_ship3, 5, 5f, 0f, 10f, 0f, 10);
            spawnWave(trigSpawners[10], alien_ship4, 5, 5f, 0f, 10f, 0f, 10);
            spawnWave(trigSpawners[11], alien_ship4, 5, 5f, 0f, 10f, 0f, 10);
            spawnWave(trigSpawners[13], alien_ship3, 5, 5f, 0f, 10f, 0f, 10);
            break;
        case 9:
            spawnWave(trigSpawners[0], alien_diamond_red, 10, 5f, 0f, 5f, 0f, 20);
            spawnWave(trigSpawners[1], alien_diamond_blue, 10, 5f, 0f, 5f, 0f, 20);
            spawnWave(trigSpawners[2], alien_diamond_red, 10, 5f, 0f, 5f, 0f, 20);
            spawnWave(trigSpawners[3], alien_diamond_blue, 10, 5f, 0f, 5f, 0f, 20);
            spawnWave(trigSpawners[4], alien_ship2, 10, 5f, 0f, 5f, 0f, 20);
            spawnWave(trigSpawners[5], alien_ufo3, 10, 5f, 0f, 5f, 0f, 20);
            spawnWave(trigSpawners[6], alien_ufo3, 10, 5f, 0f, 5f, 0f, 20);
            spawnWave(trigSpawners[7], alien_saucer, 10, 5f, 0f, 5f, 0f, 20);
            spawnWave(trigSpawners[9], alien_turret_normal, 1, 1f, 0f, 2.5f, 0f, 0);
            spawnWave(trigSpawners[12], alien_turret_normal, 1, 1f, 0f, 2.5f, 0f, 0);
            spawnWave(trigSpawners[10], alien_ship3, 5, 5f, 0f, 10f, 0f, 10);
            spawnWave(trigSpawners[8], alien_ship4, 5, 5f, 0f, 10f, 0f, 10);
            spawnWave(trigSpawners[13], alien_ship4, 5, 5f, 0f, 10f, 0f, 10);
            spawnWave(trigSpawners[11], alien_ship3, 5, 5f, 0f, 10f, 0f, 10);
            break;
        case 10:
            spawnWave(trigSpawners[0], alien_diamond_red, 10, 5f, 0f, 5f, 0f, 20);
            spawnWave(trigSpawners[1], alien_diamond_blue, 10, 5f, 0f, 5f, 0f, 20);
            spawnWave(trigSpawners[2], alien_diamond_red, 10, 5f, 0f, 5f, 0f, 20);
            spawnWave(trigSpawners[3], alien_diamond_blue, 10, 5f, 0f, 5f, 0f, 20);
            // Wave 70 puts ship2 on 4 and 7. getWaveKillCount(70) returns 700, the 70 to 74 step.
            spawnWave(trigSpawners[4], alien_ship2, 10, 5f, 0f, 5f, 0f, 20);
            spawnWave(trigSpawners[5], alien_ufo3, 10, 5f, 0f, 5f, 0f, 20);
            spawnWave(trigSpawners[6], alien_ufo3, 10, 5f, 0f, 5f, 0f, 20);
            spawnWave(trigSpawners[7], alien_ship2, 10, 5f, 0f, 5f, 0f, 20);
            spawnWave(trigSpawners[9], alien_turret_normal, 1, 1f, 0f, 2.5f, 0f, 0);
            spawnWave(trigSpawners[12], alien_turret_normal, 1, 1f, 0f, 2.5f, 0f, 0);
            spawnWave(trigSpawners[8], alien_ship3, 5, 5f, 0f, 10f, 0f, 10);
            spawnWave(trigSpawners[10], alien_ship4, 5, 5f, 0f, 10f, 0f, 10);
            spawnWave(trigSpawners[11], alien_ship4, 5, 5f, 0f, 10f, 0f, 10);
            spawnWave(trigSpawners[13], alien_ship3, 5, 5f, 0f, 10f, 0f, 10);
            break;
        }
    }

    /// <summary>
    /// startSpawningWave passes the wave number minus 70. Counts rise to 15 on spawners 0 to 7, and
    /// the ships get 7 units and later 10. Cases 6 to 10 add turrets on 14 to 17, so those waves
    /// need at least eighteen spawners.
    /// </summary>
    private void spawnWave71to80(int iWaveNum) {
        switch (iWaveNum) {
        case 1:
            // Wave 71 gives spawners 0 to 3 fifteen diamonds each over 5 seconds, with a 7.5
            // second repeat pause and 20 repeats. It puts 15 mines on 4 and 7 but only 10 ufo1 on
            // 5 and 6. The target is 700.
            spawnWave(trigSpawners[0], alien_diamond_red, 15, 5f, 0f, 7.5f, 0f, 20);
            spawnWave(trigSpawners[1], alien_diamond_blue, 15, 5f, 0f, 7.5f, 0f, 20);
            spawnWave(trigSpawners[2], alien_diamond_red, 15, 5f, 0f, 7.5f, 0f, 20);
            spawnWave(trigSpawners[3], alien_diamond_blue, 15, 5f, 0f, 7.5f, 0f, 20);
            spawnWave(trigSpawners[4], alien_mine, 15, 5f, 0f, 5f, 0f, 20);
            spawnWave(trigSpawners[5], alien_ufo1, 10, 5f, 0f, 5f, 0f, 20);
            spawnWave(trigSpawners[6], alien_ufo1, 10, 5f, 0f, 5f, 0f, 20);
            spawnWave(trigSpawners[7], alien_mine, 15, 5f, 0f, 5f, 0f, 20);
            spawnWave(trigSpawners[9], alien_turret_normal, 1, 1f, 0f, 2.5f, 0f, 0);
            spawnWave(trigSpawners[12], alien_turret_normal, 1, 1f, 0f, 2.5f, 0f, 0);
            // Each ship wave here has 7 units over 7 seconds. The whole-wave time equals the unit
            // count, as it did with 5 units over 5 seconds in wave 70.
            spawnWave(trigSpawners[8], alien_ship3, 7, 7f, 0f, 10f, 0f, 10);
            spawnWave(trigSpawners[10], alien_ship4, 7, 7f, 0f, 10f, 0f, 10);
            spawnWave(trigSpawners[11], alien_ship4, 7, 7f, 0f, 10f, 0f, 10);
            spawnWave(trigSpawners[13], alien_ship3, 7, 7f, 0f, 10f, 0f, 10);
            break;
        case 2:
            spawnWave(trigSpawners[0], alien_diamond_red, 15, 5f, 0f, 7.5f, 0f, 20);
            spawnWave(trigSpawners[1], alien_diamond_blue, 15, 5f, 0f, 7.5f, 0f, 20);
            spawnWave(trigSpawners[2], alien_diamond_red, 15, 5f, 0f, 7.5f, 0f, 20);
            spawnWave(trigSpawners[3], alien_diamond_blue, 15, 5f, 0f, 7.5f, 0f, 20);
            spawnWave(trigSpawners[4], alien_ufo1, 15, 5f, 0f, 5f, 0f, 20);
            spawnWave(trigSpawners[5], alien_ufo1, 10, 5f, 0f, 5f, 0f, 20);
            spawnWave(trigSpawners[6], alien_ufo1, 10, 5f, 0f, 5f, 0f, 20);
            spawnWave(trigSpawners[7], alien_ufo1, 15, 5f, 0f, 5f, 0f, 20);
            spawnWave(trigSpawners[9], alien_turret_normal, 1, 1f, 0f, 2.5f, 0f, 0);
            spawnWave(trigSpawners[12], alien_turret_normal, 1, 1f, 0f, 2.5f, 0f, 0);
            spawnWave(trigSpawners[10], alien_ship3, 7, 7f, 0f, 10f, 0f, 10);
            spawnWave(trigSpawners[8], alien_ship4, 7, 7f, 0f, 10f, 0f, 10);
            spawnWave(trigSpawners[13], alien_ship4, 7, 7f, 0f, 10f, 0f, 10);
            spawnWave(trigSpawners[11], alien_ship3, 7, 7f, 0f, 10f, 0f, 10);
            break;
        case 3:
            spawnWave(trigSpawners[0], alien_diamond_red, 15, 5f, 0f, 7.5f, 0f, 20);
            spawnWave(trigSpawners[1], alien_mine, 15, 5f, 0f, 7.5f, 0f, 20);
            spawnWave(trigSpawners[2], alien_diamond_red, 15, 5f, 0f, 7.5f, 0f, 20);
            spawnWave(trigSpawners[3], alien_mine, 15, 5f, 0f, 7.5f, 0f, 20);
            spawnWave(trigSpawners[4], alien_ufo1, 15, 5f, 0f, 5f, 0f, 20);
            spawnWave(trigSpawners[5], alien_ufo2, 10, 5f, 0f, 5f, 0f, 20);
            spawnWave(trigSpawners[6], alien_ufo2, 10, 5f, 0f, 5f, 0f, 20);
            spawnWave(trigSpawners[7], alien_ufo1, 15, 5f, 0f, 5f, 0f, 20);
            spawnWave(trigSpawners[9], alien_turret_normal, 1, 1f, 0f, 2.5f, 0f, 0);
            spawnWave(trigSpawners[12], alien_turret_normal, 1, 1f, 0f, 2.5f, 0f, 0);
            spawnWave(trigSpawners[8], alien_ship3, 7, 7f, 0f, 10f, 0f, 10);
            spawnWave(trigSpawners[10], alien_ship4, 7, 7f, 0f, 10f, 0f, 10);
            spawnWave(trigSpawners[11], alien_ship4, 7, 7f, 0f, 10f, 0f, 10);
            spawnWave(trigSpawners[13], alien_ship3, 7, 7f, 0f, 10f, 0f, 10);
            break;
        case 4:
            spawnWave(trigSpawners[0], alien_diamond_blue, 15, 5f, 0f, 7.5f, 0f, 20);
            spawnWave(trigSpawners[1], alien_mine, 15, 5f, 0f, 7.5f, 0f, 20);
            spawnWave(trigSpawners[2], alien_diamond_blue, 15, 5f, 0f, 7.5f, 0f, 20);
            spawnWave(trigSpawners[3], alien_mine, 15, 5f, 0f, 7.5f, 0f, 20);
            spawnWave(trigSpawners[4], alien_ufo1, 15, 5f, 0f, 5f, 0f, 20);
            spawnWave(trigSpawners[5], alien_ufo2, 10, 5f, 0f, 5f, 0f, 20);
            spawnWave(trigSpawners[6], alien_ufo2, 10, 5f, 0f, 5f, 0f, 20);
            spawnWave(trigSpawners[7], alien_ufo1, 15, 5f, 0f, 5f, 0f, 20);
            spawnWave(trigSpawners[9], alien_turret_normal, 1, 1f, 0f, 2.5f, 0f, 0);
            spawnWave(trigSpawners[12], alien_turret_normal, 1, 1f, 0f, 2.5f, 0f, 0);
            spawnWave(trigSpawners[10], alien_ship3, 7, 7f, 0f, 10f, 0f, 10);
            spawnWave(trigSpawners[8], alien_ship4, 7, 7f, 0f, 10f, 0f, 10);
            spawnWave(trigSpawners[13], alien_ship4, 7, 7f, 0f, 10f, 0f, 10);
            spawnWave(trigSpawners[11], alien_ship3, 7, 7f, 0f, 10f, 0f, 10);
            break;
        case 5:
            spawnWave(trigSpawners[0], alien_diamond_red, 15, 5f, 0f, 7.5f, 0f, 20);
            spawnWave(trigSpawners[1], alien_mine, 15, 5f, 0f, 7.5f, 0f, 20);
            spawnWave(trigSpawners[2], alien_diamond_red, 15, 5f, 0f, 7.5f, 0f, 20);
            spawnWave(trigSpawners[3], alien_mine, 15, 5f, 0f, 7.5f, 0f, 20);
            spawnWave(trigSpawners[4], alien_ufo2, 15, 5f, 0f, 5f, 0f, 20);
            spawnWave(trigSpawners[5], alien_ufo3, 10, 5f, 0f, 5f, 0f, 20);
            spawnWave(trigSpawners[6], alien_ufo3, 10, 5f, 0f, 5f, 0f, 20);
            spawnWave(trigSpawners[7], alien_ufo2, 15, 5f, 0f, 5f, 0f, 20);
            spawnWave(trigSpawners[9], alien_turret_normal, 1, 1f, 0f, 2.5f, 0f, 0);
            spawnWave(trigSpawners[12], alien_turret_normal, 1, 1f, 0f, 2.5f, 0f, 0);
            spawnWave(trigSpawners[8], alien_ship3, 7, 7f, 0f, 10f, 0f, 10);
            spawnWave(trigSpawners[10], alien_ship4, 7, 7f, 0f, 10f, 0f, 10);
            spawnWave(trigSpawners[11], alien_ship4, 7, 7f, 0f, 10f, 0f, 10);
            spawnWave(trigSpawners[13], alien_ship3, 7, 7f, 0f, 10f, 0f, 10);
            break;
        case 6:
            spawnWave(trigSpawners[0], alien_diamond_red, 15, 5f, 0f, 7.5f, 0f, 20);
            spawnWave(trigSpawners[1], alien_mine, 15, 5f, 0f, 7.5f, 0f, 20);
            spawnWave(trigSpawners[2], alien_diamond_red, 15, 5f, 0f, 7.5f, 0f, 20);
            spawnWave(trigSpawners[3], alien_mine, 15, 5f, 0f, 7.5f, 0f, 20);
            spawnWave(trigSpawners[4], alien_ufo1, 15, 5f, 0f, 5f, 0f, 20);
            spawnWave(trigSpawners[5], alien_ufo2, 10, 5f, 0f, 5f, 0f, 20);
            spawnWave(trigSpawners[6], alien_ufo2, 10, 5f, 0f, 5f, 0f, 20);
            spawnWave(trigSpawners[7], alien_ufo1, 15, 5f, 0f, 5f, 0f, 20);
            spawnWave(trigSpawners[9], alien_turret_normal, 1, 1f, 0f, 2.5f, 0f, 0);
            // Wave 76 adds normal turrets on 16, 17, 15 and 14 and keeps one on 12. The wave
            // delays are 0 for 9 and 16, 10 for 17 and 15, and 20 for 14 and 12.
            spawnWave(trigSpawners[16], alien_turret_normal, 1, 1f, 0f, 2.5f, 0f, 0);
            spawnWave(trigSpawners[17], alien_turret_normal, 1, 1f, 10f, 2.5f, 0f, 0);
            spawnWave(trigSpawners[15], alien_turret_normal, 1, 1f, 10f, 2.5f, 0f, 0);
            spawnWave(trigSpawners[14], alien_turret_normal, 1, 1f, 20f, 2.5f, 0f, 0);
            spawnWave(trigSpawners[12], alien_turret_normal, 1, 1f, 20f, 2.5f, 0f, 0);
            // The ships grow to 10 units over 10 seconds, and getWaveKillCount(76) is 800. From
            // wave 76 on, waveSpawnsPowerUps returns true for every wave.
            spawnWave(trigSpawners[10], alien_ship3, 10, 10f, 0f, 10f, 0f, 10);
            spawnWave(trigSpawners[8], alien_ship4, 10, 10f, 0f, 10f, 0f, 10);
            spawnWave(trigSpawners[13], alien_ship4, 10, 10f, 0f, 10f, 0f, 10);
            spawnWave(trigSpawners[11], alien_ship3, 10, 10f, 0f, 10f, 0f, 10);
            break;
        case 7:
            spawnWave(trigSpawners[0], alien_diamond_red, 15, 5f, 0f, 7.5f, 0f, 20);
            spawnWave(trigSpawners[1], alien_mine, 15, 5f, 0f, 7.5f, 0f, 20);
            spawnWave(trigSpawners[2], alien_diamond_red, 15, 5f, 0f, 7.5f, 0f, 20);
            spawnWave(trigSpawners[3], alien_mine, 15, 5f, 0f, 7.5f, 0f, 20);
            spawnWave(trigSpawners[4], alien_ufo1, 15, 5f, 0f, 5f, 0f, 20);
            spawnWave(trigSpawners[5], alien_ufo2, 10, 5f, 0f, 5f, 0f, 20);
            spawnWave(trigSpawners[6], alien_ufo2, 10, 5f, 0f, 5f, 0f, 20);
            spawnWave(trigSpawners[7], alien_ufo1, 15, 5f, 0f, 5f, 0f, 20);
            spawnWave(trigSpawners[9], alien_turret_normal, 1, 1f, 0f, 2.5f, 0f, 0);
            spawnWave(trigSpawners[12], alien_turret_normal, 1, 1f, 0f, 2.5f, 0f, 0);
            // Wave 77 puts 12 back to no delay and staggers the added turrets: 10 seconds for 16
            // and 17, and 20 seconds for 15 and 14.
            spawnWave(trigSpawners[16], alien_turret_normal, 1, 1f, 10f, 2.5f, 0f, 0);
            spawnWave(trigSpawners[17], alien_turret_normal, 1, 1f, 10f, 2.5f, 0f, 0);
            spawnWave(trigSpawners[15], alien_turret_normal, 1, 1f, 20f, 2.5f, 0f, 0);
            spawnWave(trigSpawners[14], alien_turret_normal, 1, 1f, 20f, 2.5f, 0f, 0);
            spawnWave(trigSpawners[8], alien_ship3, 10, 10f, 0f, 10f, 0f, 10);
            spawnWave(trigSpawners[10], alien_ship4, 10, 10f, 0f, 10f, 0f, 10);
            spawnWave(trigSpawners[11], alien_ship4, 10, 10f, 0f, 10f, 0f, 10);
            spawnWave(trigSpawners[13], alien_ship3, 10, 10f, 0f, 10f, 0f, 10);
            break;
        case 8:
            spawnWave(trigSpawners[0], alien_diamond_blue, 15, 5f, 0f, 7.5f, 0f, 20);
            spawnWave(trigSpawners[1], alien_mine, 15, 5f, 0f, 7.5f, 0f, 20);
            spawnWave(trigSpawners[2], alien_diamond_blue, 15, 5f, 0f, 7.5f, 0f, 20);
            spawnWave(trigSpawners[3], alien_mine, 15, 5f, 0f, 7.5f, 0f, 20);
            spawnWave(trigSpawners[4], alien_ufo1, 15, 5f, 0f, 5f, 0f, 20);
            spawnWave(trigSpawners[5], alien_ufo2, 10, 5f, 0f, 5f, 0f, 20);
            spawnWave(trigSpawners[6], alien_ufo2, 10, 5f, 0f, 5f, 0f, 20);
            spawnWave(trigSpawners[7], alien_ufo1, 15, 5f, 0f, 5f, 0f, 20);
            spawnWave(trigSpawners[9], alien_turret_normal, 1, 1f, 0f, 2.5f, 0f, 0);
            spawnWave(trigSpawners[12], alien_turret_normal, 1, 1f, 0f, 2.5f, 0f, 0);
            // Wave 78 halves those delays to 5 and 10 seconds.
            spawnWave(trigSpawners[16], alien_turret_normal, 1, 1f, 5f, 2.5f, 0f, 0);
            spawnWave(trigSpawners[17], alien_turret_normal, 1, 1f, 5f, 2.5f, 0f, 0);
            spawnWave(trigSpawners[15], alien_turret_normal, 1, 1f, 10f, 2.5f, 0f, 0);
            spawnWave(trigSpawners[14], alien_turret_normal, 1, 1f, 10f, 2.5f, 0f, 0);
            spawnWave(trigSpawners[10], alien_ship3, 10, 10f, 0f, 10f, 0f, 10);
            spawnWave(trigSpawners[8], alien_ship4, 10, 10f, 0f, 10f, 0f, 10);
            spawnWave(trigSpawners[13], alien_ship4, 10, 10f, 0f, 10f, 0f, 10);
            spawnWave(trigSpawners[11], alien_ship3, 10, 10f, 0f, 10f, 0f, 10);
            break;
        case 9:
            spawnWave(trigSpawners[0], alien_diamond_red, 15, 5f, 0f, 7.5f, 0f, 20);
            spawnWave(trigSpawners[1], alien_mine, 15, 5f, 0f, 7.5f, 0f, 20);
            spawnWave(trigSpawners[2], alien_diamond_red, 15, 5f, 0f, 7.5f, 0f, 20);
            spawnWave(trigSpawners[3], alien_mine, 15, 5f, 0f, 7.5f, 0f, 20);
            spawnWave(trigSpawners[4], alien_ufo1, 15, 5f, 0f, 5f, 0f, 20);
            spawnWave(trigSpawners[5], alien_ufo2, 10, 5f, 0f, 5f, 0f, 20);
            spawnWave(trigSpawners[6], alien_ufo2, 10, 5f, 0f, 5f, 0f, 20);
            spawnWave(trigSpawners[7], alien_ufo1, 15, 5f, 0f, 5f, 0f, 20);
            spawnWave(trigSpawners[9], alien_turret_normal, 1, 1f, 0f, 2.5f, 0f, 0);
            spawnWave(trigSpawners[12], alien_turret_normal, 1, 1f, 0f, 2.5f, 0f, 0);
            // Wave 79 cuts them to 1 and 2 seconds.
            spawnWave(trigSpawners[16], alien_turret_normal, 1, 1f, 1f, 2.5f, 0f, 0);
            spawnWave(trigSpawners[17], alien_turret_normal, 1, 1f, 1f, 2.5f, 0f, 0);
            spawnWave(trigSpawners[15], alien_turret_normal, 1, 1f, 2f, 2.5f, 0f, 0);
            spawnWave(trigSpawners[14], alien_turret_normal, 1, 1f, 2f, 2.5f, 0f, 0);
            spawnWave(trigSpawners[8], alien_ship3, 10, 10f, 0f, 10f, 0f, 10);
            spawnWave(trigSpawners[10], alien_ship4, 10, 10f, 0f, 10f, 0f, 10);
            spawnWave(trigSpawners[11], alien_ship4, 10, 10f, 0f, 10f, 0f, 10);
            spawnWave(trigSpawners[13], alien_ship3, 10, 10f, 0f, 10f, 0f, 10);
            break;
        case 10:
            spawnWave(trigSpawners[0], alien_diamond_blue, 15, 5f, 0f, 7.5f, 0f, 20);
            spawnWave(trigSpawners[1], alien_mine, 15, 5f, 0f, 7.5f, 0f, 20);
            spawnWave(trigSpawners[2], alien_diamond_blue, 15, 5f, 0f, 7.5f, 0f, 20);
            spawnWave(trigSpawners[3], alien_mine, 15, 5f, 0f, 7.5f, 0f, 20);
            spawnWave(trigSpawners[4], alien_ufo1, 15, 5f, 0f, 5f, 0f, 20);
            spawnWave(trigSpawners[5], alien_ufo2, 10, 5f, 0f, 5f, 0f, 20);
            spawnWave(trigSpawners[6], alien_ufo2, 10, 5f, 0f, 5f, 0f, 20);
            spawnWave(trigSpawners[7], alien_ufo1, 15, 5f, 0f, 5f, 0f, 20);
            spawnWave(trigSpawners[9], alien_turret_normal, 1, 1f, 0f, 2.5f, 0f, 0);
            spawnWave(trigSpawners[12], alien_turret_normal, 1, 1f, 0f, 2.5f, 0f, 0);
            // In wave 80, all six turrets start with no delay. getWaveKillCount(80) is 850, the
            // start of the 80 to 89 step.
            spawnWave(trigSpawners[16], alien_turret_normal, 1, 1f, 0f, 2.5f, 0f, 0);
            spawnWave(trigSpawners[17], alien_turret_normal, 1, 1f, 0f, 2.5f, 0f, 0);
            spawnWave(trigSpawners[15], alien_turret_normal, 1, 1f, 0f, 2.5f, 0f, 0);
            spawnWave(trigSpawners[14], alien_turret_normal, 1, 1f, 0f, 2.5f, 0f, 0);
            spawnWave(trigSpawners[10], alien_ship3, 10, 10f, 0f, 10f, 0f, 10);
            spawnWave(trigSpawners[8], alien_ship4, 10, 10f, 0f, 10f, 0f, 10);
            spawnWave(trigSpawners[13], alien_ship4, 10, 10f, 0f, 10f, 0f, 10);
            spawnWave(trigSpawners[11], alien_ship3, 10, 10f, 0f, 10f, 0f, 10);
            break;
        }
    }

    /// <summary>
    /// startSpawningWave passes the wave number minus 80. Each case makes 22 calls, one for every
    /// index from 0 to 21, so these waves need all 22 spawners. Cases 1 to 8 put staggered turrets
    /// on 18 to 21, and cases 9 and 10 put diamonds there instead.
    /// </summary>
    private void spawnWave81to90(int iWaveNum) {
        switch (iWaveNum) {
        case 1:
            // Wave 81 raises spawners 0 to 3 to 20 units over 10 seconds and the ships to 15 units
            // over 15 seconds. The target is 850.
            spawnWave(trigSpawners[0], alien_diamond_red, 20, 10f, 0f, 7.5f, 0f, 20);
            spawnWave(trigSpawners[1], alien_mine, 20, 10f, 0f, 7.5f, 0f, 20);
            spawnWave(trigSpawners[2], alien_diamond_red, 20, 10f, 0f, 7.5f, 0f, 20);
            spawnWave(trigSpawners[3], alien_mine, 20, 10f, 0f, 7.5f, 0f, 20);
            spawnWave(trigSpawners[4], alien_ufo2, 15, 5f, 0f, 5f, 0f, 20);
            spawnWave(trigSpawners[5], alien_ufo1, 15, 5f, 0f, 5f, 0f, 20);
            spawnWave(trigSpawners[6], alien_ufo1, 15, 5f, 0f, 5f, 0f, 20);
            spawnWave(trigSpawners[7], alien_ufo2, 15, 5f, 0f, 5f, 0f, 20);
            // Every case of this group puts homing turrets on 9 and 12 and normal turrets on 14 to
            // 17, all without delay.
            spawnWave(trigSpawners[9], alien_turret_homing, 1, 1f, 0f, 2.5f, 0f, 0);
            spawnWave(trigSpawners[12], alien_turret_homing, 1, 1f, 0f, 2.5f, 0f, 0);
            spawnWave(trigSpawners[16], alien_turret_normal, 1, 1f, 0f, 2.5f, 0f, 0);
            spawnWave(trigSpawners[17], alien_turret_normal, 1, 1f, 0f, 2.5f, 0f, 0);
            spawnWave(trigSpawners[15], alien_turret_normal, 1, 1f, 0f, 2.5f, 0f, 0);
            spawnWave(trigSpawners[14], alien_turret_normal, 1, 1f, 0f, 2.5f, 0f, 0);
            // In wave 81, the last four turrets wait 10 seconds on 18 and 20 and 20 seconds on 19
            // and 21.
            spawnWave(trigSpawners[18], alien_turret_normal, 1, 1f, 10f, 2.5f, 0f, 0);
            spawnWave(trigSpawners[20], alien_turret_normal, 1, 1f, 10f, 2.5f, 0f, 0);
            spawnWave(trigSpawners[19], alien_turret_normal, 1, 1f, 20f, 2.5f, 0f, 0);
            spawnWave(trigSpawners[21], alien_turret_normal, 1, 1f, 20f, 2.5f, 0f, 0);
            spawnWave(trigSpawners[8], alien_ship3, 15, 15f, 0f, 10f, 0f, 10);
            spawnWave(trigSpawners[10], alien_ship4, 15, 15f, 0f, 10f, 0f, 10);
            spawnWave(trigSpawners[11], alien_ship4, 15, 15f, 0f, 10f, 0f, 10);
            spawnWave(trigSpawners[13], alien_ship3, 15, 15f, 0f, 10f, 0f, 10);
            break;
        case 2:
            spawnWave(trigSpawners[0], alien_diamond_blue, 20, 10f, 0f, 7.5f, 0f, 20);
            spawnWave(trigSpawners[1], alien_mine, 20, 10f, 0f, 7.5f, 0f, 20);
            spawnWave(trigSpawners[2], alien_diamond_blue, 20, 10f, 0f, 7.5f, 0f, 20);
            spawnWave(trigSpawners[3], alien_mine, 20, 10f, 0f, 7.5f, 0f, 20);
            spawnWave(trigSpawners[4], alien_ufo2, 15, 5f, 0f, 5f, 0f, 20);
            spawnWave(trigSpawners[5], alien_ufo1, 15, 5f, 0f, 5f, 0f, 20);
            spawnWave(trigSpawners[6], alien_ufo1, 15, 5f, 0f, 5f, 0f, 20);
            spawnWave(trigSpawners[7], alien_ufo2, 15, 5f, 0f, 5f, 0f, 20);
            spawnWave(trigSpawners[9], alien_turret_homing, 1, 1f, 0f, 2.5f, 0f, 0);
            spawnWave(trigSpawners[12], alien_turret_homing, 1, 1f, 0f, 2.5f, 0f, 0);
            spawnWave(trigSpawners[16], alien_turret_normal, 1, 1f, 0f, 2.5f, 0f, 0);
            spawnWave(trigSpawners[17], alien_turret_normal, 1, 1f, 0f, 2.5f, 0f, 0);
            spawnWave(trigSpawners[15], alien_turret_normal, 1, 1f, 0f, 2.5f, 0f, 0);
            spawnWave(trigSpawners[14], alien_turret_normal, 1, 1f, 0f, 2.5f, 0f, 0);
            // Wave 82 shortens that stagger to 7.5 and 15 seconds.
            spawnWave(trigSpawners[18], alien_turret_normal, 1, 1f, 7.5f, 2.5f, 0f, 0);
            spawnWave(trigSpawners[20], alien_turret_normal, 1, 1f, 7.5f, 2.5f, 0f, 0);
            spawnWave(trigSpawners[19], alien_turret_normal, 1, 1f, 15f, 2.5f, 0f, 0);
            spawnWave(trigSpawners[21], alien_turret_normal, 1, 1f, 15f, 2.5f, 0f, 0);
            spawnWave(trigSpawners[10], alien_ship3, 15, 15f, 0f, 10f, 0f, 10);
            spawnWave(trigSpawners[8], alien_ship4, 15, 15f, 0f, 10f, 0f, 10);
            spawnWave(trigSpawners[13], alien_ship4, 15, 15f, 0f, 10f, 0f, 10);
            spawnWave(trigSpawners[11], alien_ship3, 15, 15f, 0f, 10f, 0f, 10);
            break;
        case 3:
            spawnWave(trigSpawners[0], alien_diamond_red, 20, 10f, 0f, 7.5f, 0f, 20);
            spawnWave(trigSpawners[1], alien_mine, 20, 10f, 0f, 7.5f, 0f, 20);
            spawnWave(trigSpawners[2], alien_diamond_red, 20, 10f, 0f, 7.5f, 0f, 20);
            spawnWave(trigSpawners[3], alien_mine, 20, 10f, 0f, 7.5f, 0f, 20);
            spawnWave(trigSpawners[4], alien_ufo2, 15, 5f, 0f, 5f, 0f, 20);
            spawnWave(trigSpawners[5], alien_ufo3, 15, 5f, 0f, 5f, 0f, 20);
            spawnWave(trigSpawners[6], alien_ufo3, 15, 5f, 0f, 5f, 0f, 20);
            spawnWave(trigSpawners[7], alien_ufo2, 15, 5f, 0f, 5f, 0f, 20);
            spawnWave(trigSpawners[9], alien_turret_homing, 1, 1f, 0f, 2.5f, 0f, 0);
            spawnWave(trigSpawners[12], alien_turret_homing, 1, 1f, 0f, 2.5f, 0f, 0);
            spawnWave(trigSpawners[16], alien_turret_normal, 1, 1f, 0f, 2.5f, 0f, 0);
            spawnWave(trigSpawners[17], alien_turret_normal, 1, 1f, 0f, 2.5f, 0f, 0);
            spawnWave(trigSpawners[15], alien_turret_normal, 1, 1f, 0f, 2.5f, 0f, 0);
            spawnWave(trigSpawners[14], alien_turret_normal, 1, 1f, 0f, 2.5f, 0f, 0);
            // Wave 83 shortens it to 5 and 10 seconds.
            spawnWave(trigSpawners[18], alien_turret_normal, 1, 1f, 5f, 2.5f, 0f, 0);
            spawnWave(trigSpawners[20], alien_turret_normal, 1, 1f, 5f, 2.5f, 0f, 0);
            spawnWave(trigSpawners[19], alien_turret_normal, 1, 1f, 10f, 2.5f, 0f, 0);
            spawnWave(trigSpawners[21], alien_turret_normal, 1, 1f, 10f, 2.5f, 0f, 0);
            spawnWave(trigSpawners[8], alien_ship3, 15, 15f, 0f, 10f, 0f, 10);
            spawnWave(trigSpawners[10], alien_ship4, 15, 15f, 0f, 10f, 0f, 10);
            spawnWave(trigSpawners[11], alien_ship4, 15, 15f, 0f, 10f, 0f, 10);
            spawnWave(trigSpawners[13], alien_ship3, 15, 15f, 0f, 10f, 0f, 10);
            break;
        case 4:
            spawnWave(trigSpawners[0], alien_diamond_blue, 20, 10f, 0f, 7.5f, 0f, 20);
            spawnWave(trigSpawners[1], alien_mine, 20, 10f, 0f, 7.5f, 0f, 20);
            spawnWave(trigSpawners[2], alien_diamond_blue, 20, 10f, 0f, 7.5f, 0f, 20);
            spawnWave(trigSpawners[3], alien_mine, 20, 10f, 0f, 7.5f, 0f, 20);
            spawnWave(trigSpawners[4], alien_ufo3, 15, 5f, 0f, 5f, 0f, 20);
            spawnWave(trigSpawners[5], alien_ufo1, 15, 5f, 0f, 5f, 0f, 20);
            spawnWave(trigSpawners[6], alien_ufo1, 15, 5f, 0f, 5f, 0f, 20);
            spawnWave(trigSpawners[7], alien_ufo3, 15, 5f, 0f, 5f, 0f, 20);
            spawnWave(trigSpawners[9], alien_turret_homing, 1, 1f, 0f, 2.5f, 0f, 0);
            spawnWave(trigSpawners[12], alien_turret_homing, 1, 1f, 0f, 2.5f, 0f, 0);
            spawnWave(trigSpawners[16], alien_turret_normal, 1, 1f, 0f, 2.5f, 0f, 0);
            spawnWave(trigSpawners[17], alien_turret_normal, 1, 1f, 0f, 2.5f, 0f, 0);
            spawnWave(trigSpawners[15], alien_turret_normal, 1, 1f, 0f, 2.5f, 0f, 0);
            spawnWave(trigSpawners[14], alien_turret_normal, 1, 1f, 0f, 2.5f, 0f, 0);
            // Wave 84 shortens it to 2.5 and 5 seconds.
            spawnWave(trigSpawners[18], alien_turret_normal, 1, 1f, 2.5f, 2.5f, 0f, 0);
            spawnWave(trigSpawners[20], alien_turret_normal, 1, 1f, 2.5f, 2.5f, 0f, 0);
            spawnWave(trigSpawners[19], alien_turret_normal, 1, 1f, 5f, 2.5f, 0f, 0);
            spawnWave(trigSpawners[21], alien_turret_normal, 1, 1f, 5f, 2.5f, 0f, 0);
            spawnWave(trigSpawners[10], alien_ship3, 15, 15f, 0f, 10f, 0f, 10);
            spawnWave(trigSpawners[8], alien_ship4, 15, 15f, 0f, 10f, 0f, 10);
            spawnWave(trigSpawners[13], alien_ship4, 15, 15f, 0f, 10f, 0f, 10);
            spawnWave(trigSpawners[11], alien_ship3, 15, 15f, 0f, 10f, 0f, 10);
            break;
        case 5:
            spawnWave(trigSpawners[0], alien_diamond_red, 20, 10f, 0f, 7.5f, 0f, 20);
            spawnWave(trigSpawners[1], alien_mine, 20, 10f, 0f, 7.5f, 0f, 20);
            spawnWave(trigSpawners[2], alien_diamond_red, 20, 10f, 0f, 7.5f, 0f, 20);
            spawnWave(trigSpawners[3], alien_mine, 20, 10f, 0f, 7.5f, 0f, 20);
            spawnWave(trigSpawners[4], alien_ufo2, 15, 5f, 0f, 5f, 0f, 20);
            spawnWave(trigSpawners[5], alien_ufo3, 15, 5f, 0f, 5f, 0f, 20);
            spawnWave(trigSpawners[6], alien_ufo3, 15, 5f, 0f, 5f, 0f, 20);
            spawnWave(trigSpawners[7], alien_ufo2, 15, 5f, 0f, 5f, 0f, 20);
            spawnWave(trigSpawners[9], alien_turret_homing, 1, 1f, 0f, 2.5f, 0f, 0);
            spawnWave(trigSpawners[12], alien_turret_homing, 1, 1f, 0f, 2.5f, 0f, 0);
            spawnWave(trigSpawners[16], alien_turret_normal, 1, 1f, 0f, 2.5f, 0f, 0);
            spawnWave(trigSpawners[17], alien_turret_normal, 1, 1f, 0f, 2.5f, 0f, 0);
            spawnWave(trigSpawners[15], alien_turret_normal, 1, 1f, 0f, 2.5f, 0f, 0);
            spawnWave(trigSpawners[14], alien_turret_normal, 1, 1f, 0f, 2.5f, 0f, 0);
            // Wave 85 starts 18 and 20 at once and holds 19 and 21 for 2.5 seconds.
            spawnWave(trigSpawners[18], alien_turret_normal, 1, 1f, 0f, 2.5f, 0f, 0);
            spawnWave(trigSpawners[20], alien_turret_normal, 1, 1f, 0f, 2.5f, 0f, 0);
            spawnWave(trigSpawners[19], alien_turret_normal, 1, 1f, 2.5f, 2.5f, 0f, 0);
            spawnWave(trigSpawners[21], alien_turret_normal, 1, 1f, 2.5f, 2.5f, 0f, 0);
            spawnWave(trigSpawners[8], alien_ship3, 15, 15f, 0f, 10f, 0f, 10);
            spawnWave(trigSpawners[10], alien_ship4, 15, 15f, 0f, 10f, 0f, 10);
            spawnWave(trigSpawners[11], alien_ship4, 15, 15f, 0f, 10f, 0f, 10);
            spawnWave(trigSpawners[13], alien_ship3, 15, 15f, 0f, 10f, 0f, 10);
            break;
        case 6:
            spawnWave(trigSpawners[0], alien_diamond_blue, 20, 10f, 0f, 7.5f, 0f, 20);
            spawnWave(trigSpawners[1], alien_mine, 20, 10f, 0f, 7.5f, 0f, 20);
            spawnWave(trigSpawners[2], alien_diamond_blue, 20, 10f, 0f, 7.5f, 0f, 20);
            spawnWave(trigSpawners[3], alien_mine, 20, 10f, 0f, 7.5f, 0f, 20);
            spawnWave(trigSpawners[4], alien_ufo3, 15, 5f, 0f, 5f, 0f, 20);
            spawnWave(trigSpawners[5], alien_ufo1, 15, 5f, 0f, 5f, 0f, 20);
            spawnWave(trigSpawners[6], alien_ufo1, 15, 5f, 0f, 5f, 0f, 20);
            spawnWave(trigSpawners[7], alien_ufo3, 15, 5f, 0f, 5f, 0f, 20);
            spawnWave(trigSpawners[9], alien_turret_homing, 1, 1f, 0f, 2.5f, 0f, 0);
            spawnWave(trigSpawners[12], alien_turret_homing, 1, 1f, 0f, 2.5f, 0f, 0);
            spawnWave(trigSpawners[16], alien_turret_normal, 1, 1f, 0f, 2.5f, 0f, 0);
            spawnWave(trigSpawners[17], alien_turret_normal, 1, 1f, 0f, 2.5f, 0f, 0);
            spawnWave(trigSpawners[15], alien_turret_normal, 1, 1f, 0f, 2.5f, 0f, 0);
            spawnWave(trigSpawners[14], alien_turret_normal, 1, 1f, 0f, 2.5f, 0f, 0);
            // Wave 86 starts all ten turrets without delay.
            spawnWave(trigSpawners[18], alien_turret_normal, 1, 1f, 0f, 2.5f, 0f, 0);
            spawnWave(trigSpawners[20], alien_turret_normal, 1, 1f, 0f, 2.5f, 0f, 0);
            spawnWave(trigSpawners[19], alien_turret_normal, 1, 1f, 0f, 2.5f, 0f, 0);
            spawnWave(trigSpawners[21], alien_turret_normal, 1, 1f, 0f, 2.5f, 0f, 0);
            spawnWave(trigSpawners[10], alien_ship3, 15, 15f, 0f, 10f, 0f, 10);
            spawnWave(trigSpawners[8], alien_ship4, 15, 15f, 0f, 10f, 0f, 10);
            spawnWave(trigSpawners[13], alien_ship4, 15, 15f, 0f, 10f, 0f, 10);
            spawnWave(trigSpawners[11], alien_ship3, 15, 15f, 0f, 10f, 0f, 10);
            break;
        case 7:
            // Wave 87 replaces the diamonds and mines on 0 to 3 with 10 cells over 10 seconds each
            // and an 11.5 second repeat pause.
            spawnWave(trigSpawners[0], alien_cell, 10, 10f, 0f, 11.5f, 0f, 20);
            spawnWave(trigSpawners[1], alien_cell, 10, 10f, 0f, 11.5f, 0f, 20);
            spawnWave(trigSpawners[2], alien_cell, 10, 10f, 0f, 11.5f, 0f, 20);
            spawnWave(trigSpawners[3], alien_cell, 10, 10f, 0f, 11.5f, 0f, 20);
            spawnWave(trigSpawners[4], alien_ufo3, 15, 5f, 0f, 5f, 0f, 20);
            spawnWave(trigSpawners[5], alien_ufo2, 15, 5f, 0f, 5f, 0f, 20);
            spawnWave(trigSpawners[6], alien_ufo2, 15, 5f, 0f, 5f, 0f, 20);
            spawnWave(trigSpawners[7], alien_ufo3, 15, 5f, 0f, 5f, 0f, 20);
            spawnWave(trigSpawners[9], alien_turret_homing, 1, 1f, 0f, 2.5f, 0f, 0);
            spawnWave(trigSpawners[12], alien_turret_homing, 1, 1f, 0f, 2.5f, 0f, 0);
            spawnWave(trigSpawners[16], alien_turret_normal, 1, 1f, 0f, 2.5f, 0f, 0);
            spawnWave(trigSpawners[17], alien_turret_normal, 1, 1f, 0f, 2.5f, 0f, 0);
            spawnWave(trigSpawners[15], alien_turret_normal, 1, 1f, 0f, 2.5f, 0f, 0);
            spawnWave(trigSpawners[14], alien_turret_normal, 1, 1f, 0f, 2.5f, 0f, 0);
            spawnWave(trigSpawners[18], alien_turret_normal, 1, 1f, 0f, 2.5f, 0f, 0);
            spawnWave(trigSpawners[20], alien_turret_normal, 1, 1f, 0f, 2.5f, 0f, 0);
            spawnWave(trigSpawners[19], alien_turret_normal, 1, 1f, 0f, 2.5f, 0f, 0);
            spawnWave(trigSpawners[21], alien_turret_normal, 1, 1f, 0f, 2.5f, 0f, 0);
            spawnWave(trigSpawners[8], alien_ship3, 15, 15f, 0f, 10f, 0f, 10);
            spawnWave(trigSpawners[10], alien_ship4, 15, 15f, 0f, 10f, 0f, 10);
            spawnWave(trigSpawners[11], alien_ship4, 15, 15f, 0f, 10f, 0f, 10);
            spawnWave(trigSpawners[13], alien_ship3, 15, 15f, 0f, 10f, 0f, 10);
            break;
        case 8:
            // Wave 88 alternates mines and ufo1 on 0 to 3, with 15 units over 7.5 seconds, and
            // puts 10 saucers over 10 seconds on spawners 4 to 7.
            spawnWave(trigSpawners[0], alien_mine, 15, 7.5f, 0f, 11.5f, 0f, 20);
            spawnWave(trigSpawners[1], alien_ufo1, 15, 7.5f, 0f, 11.5f, 0f, 20);
            spawnWave(trigSpawners[2], alien_mine, 15, 7.5f, 0f, 11.5f, 0f, 20);
            spawnWave(trigSpawners[3], alien_ufo1, 15, 7.5f, 0f, 11.5f, 0f, 20);
            spawnWave(trigSpawners[4], alien_saucer, 10, 10f, 0f, 5f, 0f, 20);
            spawnWave(trigSpawners[5], alien_saucer, 10, 10f, 0f, 5f, 0f, 20);
            spawnWave(trigSpawners[6], alien_saucer, 10, 10f, 0f, 5f, 0f, 20);
            spawnWave(trigSpawners[7], alien_saucer, 10, 10f, 0f, 5f, 0f, 20);
            spawnWave(trigSpawners[9], alien_turret_homing, 1, 1f, 0f, 2.5f, 0f, 0);
            spawnWave(trigSpawners[12], alien_turret_homing, 1, 1f, 0f, 2.5f, 0f, 0);
            spawnWave(trigSpawners[16], alien_turret_normal, 1, 1f, 0f, 2.5f, 0f, 0);
            spawnWave(trigSpawners[17], alien_turret_normal, 1, 1f, 0f, 2.5f, 0f, 0);
            spawnWave(trigSpawners[15], alien_turret_normal, 1, 1f, 0f, 2.5f, 0f, 0);
            spawnWave(trigSpawners[14], alien_turret_normal, 1, 1f, 0f, 2.5f, 0f, 0);
            spawnWave(trigSpawners[18], alien_turret_normal, 1, 1f, 0f, 2.5f, 0f, 0);
            spawnWave(trigSpawners[20], alien_turret_normal, 1, 1f, 0f, 2.5f, 0f, 0);
            spawnWave(trigSpawners[19], alien_turret_normal, 1, 1f, 0f, 2.5f, 0f, 0);
            spawnWave(trigSpawners[21], alien_turret_normal, 1, 1f, 0f, 2.5f, 0f, 0);
            spawnWave(trigSpawners[10], alien_ship3, 15, 15f, 0f, 10f, 0f, 10);
            spawnWave(trigSpawners[8], alien_ship4, 15, 15f, 0f, 10f, 0f, 10);
            spawnWave(trigSpawners[13], alien_ship4, 15, 15f, 0f, 10f, 0f, 10);
            spawnWave(trigSpawners[11], alien_ship3, 15, 15f, 0f, 10f, 0f, 10);
            break;
        case 9:
            spawnWave(trigSpawners[0], alien_ship2, 10, 10f, 0f, 11.5f, 0f, 20);
            spawnWave(trigSpawners[1], alien_ship2, 10, 10f, 0f, 11.5f, 0f, 20);
            spawnWave(trigSpawners[2], alien_ship2, 10, 10f, 0f, 11.5f, 0f, 20);
            spawnWave(trigSpawners[3], alien_ship2, 10, 10f, 0f, 11.5f, 0f, 20);
            spawnWave(trigSpawners[4], alien_ufo3, 15, 5f, 0f, 5f, 0f, 20);
            spawnWave(trigSpawners[5], alien_ufo2, 15, 5f, 0f, 5f, 0f, 20);
            spawnWave(trigSpawners[6], alien_ufo2, 15, 5f, 0f, 5f, 0f, 20);
            spawnWave(trigSpawners[7], alien_ufo3, 15, 5f, 0f, 5f, 0f, 20);
            spawnWave(trigSpawners[9], alien_turret_homing, 1, 1f, 0f, 2.5f, 0f, 0);
            spawnWave(trigSpawners[12], alien_turret_homing, 1, 1f, 0f, 2.5f, 0f, 0);
            spawnWave(trigSpawners[16], alien_turret_normal, 1, 1f, 0f, 2.5f, 0f, 0);
            spawnWave(trigSpawners[17], alien_turret_normal, 1, 1f, 0f, 2.5f, 0f, 0);
            spawnWave(trigSpawners[15], alien_turret_normal, 1, 1f, 0f, 2.5f, 0f, 0);
            spawnWave(trigSpawners[14], alien_turret_normal, 1, 1f, 0f, 2.5f, 0f, 0);
            // In wave 89, spawners 18 to 21 carry 20 blue diamonds each instead of turrets, and 0
            // to 3 carry ship2.
            spawnWave(trigSpawners[18], alien_diamond_blue, 20, 10f, 0f, 7.5f, 0f, 20);
            spawnWave(trigSpawners[19], alien_diamond_blue, 20, 10f, 0f, 7.5f, 0f, 20);
            spawnWave(trigSpawners[20], alien_diamond_blue, 20, 10f, 0f, 7.5f, 0f, 20);
            spawnWave(trigSpawners[21], alien_diamond_blue, 20, 10f, 0f, 7.5f, 0f, 20);
            spawnWave(trigSpawners[8], alien_ship3, 15, 15f, 0f, 10f, 0f, 10);
            spawnWave(trigSpawners[10], alien_ship4, 15, 15f, 0f, 10f, 0f, 10);
            spawnWave(trigSpawners[11], alien_ship4, 15, 15f, 0f, 10f, 0f, 10);
            spawnWave(trigSpawners[13], alien_ship3, 15, 15f, 0f, 10f, 0f, 10);
            break;
        case 10:
            spawnWave(trigSpawners[0], alien_mine, 15, 7.5f, 0f, 11.5f, 0f, 20);
            spawnWave(trigSpawners[1], alien_ufo1, 15, 7.5f, 0f, 11.5f, 0f, 20);
            spawnWave(trigSpawners[2], alien_mine, 15, 7.5f, 0f, 11.5f, 0f, 20);
            spawnWave(trigSpawners[3], alien_ufo1, 15, 7.5f, 0f, 11.5f, 0f, 20);
            spawnWave(trigSpawners[4], alien_saucer, 10, 10f, 0f, 5f, 0f, 20);
            spawnWave(trigSpawners[5], alien_saucer, 10, 10f, 0f, 5f, 0f, 20);
            spawnWave(trigSpawners[6], alien_saucer, 10, 10f, 0f, 5f, 0f, 20);
            spawnWave(trigSpawners[7], alien_saucer, 10, 10f, 0f, 5f, 0f, 20);
            spawnWave(trigSpawners[9], alien_turret_homing, 1, 1f, 0f, 2.5f, 0f, 0);
            spawnWave(trigSpawners[12], alien_turret_homing, 1, 1f, 0f, 2.5f, 0f, 0);
            spawnWave(trigSpawners[16], alien_turret_normal, 1, 1f, 0f, 2.5f, 0f, 0);
            spawnWave(trigSpawners[17], alien_turret_normal, 1, 1f, 0f, 2.5f, 0f, 0);
            spawnWave(trigSpawners[15], alien_turret_normal, 1, 1f, 0f, 2.5f, 0f, 0);
            spawnWave(trigSpawners[14], alien_turret_normal, 1, 1f, 0f, 2.5f, 0f, 0);
            // Wave 90 puts red diamonds on 18 to 21 and otherwise matches wave 88 on spawners 0 to
            // 7. Its kill target is 900.
            spawnWave(trigSpawners[18], alien_diamond_red, 20, 10f, 0f, 7.5f, 0f, 20);
            spawnWave(trigSpawners[19], alien_diamond_red, 20, 10f, 0f, 7.5f, 0f, 20);
            spawnWave(trigSpawners[20], alien_diamond_red, 20, 10f, 0f, 7.5f, 0f, 20);
            spawnWave(trigSpawners[21], alien_diamond_red, 20, 10f, 0f, 7.5f, 0f, 20);
            spawnWave(trigSpawners[10], alien_ship3, 15, 15f, 0f, 10f, 0f, 10);
            spawnWave(trigSpawners[8], alien_ship4, 15, 15f, 0f, 10f, 0f, 10);
            spawnWave(trigSpawners[13], alien_ship4, 15, 15f, 0f, 10f, 0f, 10);
            spawnWave(trigSpawners[11], alien_ship3, 15, 15f, 0f, 10f, 0f, 10);
            break;
        }
    }

    /// <summary>
    /// startSpawningWave passes the wave number minus 90. Cases 1 to 8 make the same calls as cases
    /// 1 to 8 of spawnWave81to90, so waves 91 to 98 set up the spawners exactly like waves 81 to 88
    /// and differ only in kill target: 900 up to wave 94 and 999 from wave 95. There is no case 10,
    /// so wave 100 reaches this method and configures nothing.
    /// </summary>
    private void spawnWave91to99(int iWaveNum) {
        switch (iWaveNum) {
        case 1:
            spawnWave(trigSpawners[0], alien_diamond_red, 20, 10f, 0f, 7.5f, 0f, 20);
            spawnWave(trigSpawners[1], alien_mine, 20, 10f, 0f, 7.5f, 0f, 20);
            spawnWave(trigSpawners[2], alien_diamond_red, 20, 10f, 0f, 7.5f, 0f, 20);
            spawnWave(trigSpawners[3], alien_mine, 20, 10f, 0f, 7.5f, 0f, 20);
            spawnWave(trigSpawners[4], alien_ufo2, 15, 5f, 0f, 5f, 0f, 20);
            spawnWave(trigSpawners[5], alien_ufo1, 15, 5f, 0f, 5f, 0f, 20);
            spawnWave(trigSpawners[6], alien_ufo1, 15, 5f, 0f, 5f, 0f, 20);
            spawnWave(trigSpawners[7], alien_ufo2, 15, 5f, 0f, 5f, 0f, 20);
            spawnWave(trigSpawners[9], alien_turret_homing, 1, 1f, 0f, 2.5f, 0f, 0);
            spawnWave(trigSpawners[12], alien_turret_homing, 1, 1f, 0f, 2.5f, 0f, 0);
            spawnWave(trigSpawners[16], alien_turret_normal, 1, 1f, 0f, 2.5f, 0f, 0);
            spawnWave(trigSpawners[17], alien_turret_normal, 1, 1f, 0f, 2.5f, 0f, 0);
            spawnWave(trigSpawners[15], alien_turret_normal, 1, 1f, 0f, 2.5f, 0f, 0);
            spawnWave(trigSpawners[14], alien_turret_normal, 1, 1f, 0f, 2.5f, 0f, 0);
            spawnWave(trigSpawners[18], alien_turret_normal, 1, 1f, 10f, 2.5f, 0f, 0);
            spawnWave(trigSpawners[20], alien_turret_normal, 1, 1f, 10f, 2.5f, 0f, 0);
            spawnWave(trigSpawners[19], alien_turret_normal, 1, 1f, 20f, 2.5f, 0f, 0);
            spawnWave(trigSpawners[21], alien_turret_normal, 1, 1f, 20f, 2.5f, 0f, 0);
            spawnWave(trigSpawners[8], alien_ship3, 15, 15f, 0f, 10f, 0f, 10);
            spawnWave(trigSpawners[10], alien_ship4, 15, 15f, 0f, 10f, 0f, 10);
            spawnWave(trigSpawners[11], alien_ship4, 15, 15f, 0f, 10f, 0f, 10);
            spawnWave(trigSpawners[13], alien_ship3, 15, 15f, 0f, 10f, 0f, 10);
            break;
        case 2:
            spawnWave(trigSpawners[0], alien_diamond_blue, 20, 10f, 0f, 7.5f, 0f, 20);
            spawnWave(trigSpawners[1], alien_mine, 20, 10f, 0f, 7.5f, 0f, 20);
            spawnWave(trigSpawners[2], alien_diamond_blue, 20, 10f, 0f, 7.5f, 0f, 20);
            spawnWave(trigSpawners[3], alien_mine, 20, 10f, 0f, 7.5f, 0f, 20);
            spawnWave(trigSpawners[4], alien_ufo2, 15, 5f, 0f, 5f, 0f, 20);
            spawnWave(trigSpawners[5], alien_ufo1, 15, 5f, 0f, 5f, 0f, 20);
            spawnWave(trigSpawners[6], alien_ufo1, 15, 5f, 0f, 5f, 0f, 20);
            spawnWave(trigSpawners[7], alien_ufo2, 15, 5f, 0f, 5f, 0f, 20);
            spawnWave(trigSpawners[9], alien_turret_homing, 1, 1f, 0f, 2.5f, 0f, 0);
            spawnWave(trigSpawners[12], alien_turret_homing, 1, 1f, 0f, 2.5f, 0f, 0);
            spawnWave(trigSpawners[16], alien_turret_normal, 1, 1f, 0f, 2.5f, 0f, 0);
            spawnWave(trigSpawners[17], alien_turret_normal, 1, 1f, 0f, 2.5f, 0f, 0);
            spawnWave(trigSpawners[15], alien_turret_normal, 1, 1f, 0f, 2.5f, 0f, 0);
            spawnWave(trigSpawners[14], alien_turret_normal, 1, 1f, 0f, 2.5f, 0f, 0);
            spawnWave(trigSpawners[18], alien_turret_normal, 1, 1f, 7.5f, 2.5f, 0f, 0);
            spawnWave(trigSpawners[20], alien_turret_normal, 1, 1f, 7.5f, 2.5f, 0f, 0);
            spawnWave(trigSpawners[19], alien_turret_normal, 1, 1f, 15f, 2.5f, 0f, 0);
            spawnWave(trigSpawners[21], alien_turret_normal, 1, 1f, 15f, 2.5f, 0f, 0);
            spawnWave(trigSpawners[10], alien_ship3, 15, 15f, 0f, 10f, 0f, 10);
            spawnWave(trigSpawners[8], alien_ship4, 15, 15f, 0f, 10f, 0f, 10);
            spawnWave(trigSpawners[13], alien_ship4, 15, 15f, 0f, 10f, 0f, 10);
            spawnWave(trigSpawners[11], alien_ship3, 15, 15f, 0f, 10f, 0f, 10);
            break;
        case 3:
            spawnWave(trigSpawners[0], alien_diamond_red, 20, 10f, 0f, 7.5f, 0f, 20);
            spawnWave(trigSpawners[1], alien_mine, 20, 10f, 0f, 7.5f, 0f, 20);
            spawnWave(trigSpawners[2], alien_diamond_red, 20, 10f, 0f, 7.5f, 0f, 20);
            spawnWave(trigSpawners[3], alien_mine, 20, 10f, 0f, 7.5f, 0f, 20);
            spawnWave(trigSpawners[4], alien_ufo2, 15, 5f, 0f, 5f, 0f, 20);
            spawnWave(trigSpawners[5], alien_ufo3, 15, 5f, 0f, 5f, 0f, 20);
            spawnWave(trigSpawners[6], alien_ufo3, 15, 5f, 0f, 5f, 0f, 20);
            spawnWave(trigSpawners[7], alien_ufo2, 15, 5f, 0f, 5f, 0f, 20);
            spawnWave(trigSpawners[9], alien_turret_homing, 1, 1f, 0f, 2.5f, 0f, 0);
            spawnWave(trigSpawners[12], alien_turret_homing, 1, 1f, 0f, 2.5f, 0f, 0);
            spawnWave(trigSpawners[16], alien_turret_normal, 1, 1f, 0f, 2.5f, 0f, 0);
            spawnWave(trigSpawners[17], alien_turret_normal, 1, 1f, 0f, 2.5f, 0f, 0);
            spawnWave(trigSpawners[15], alien_turret_normal, 1, 1f, 0f, 2.5f, 0f, 0);
            spawnWave(trigSpawners[14], alien_turret_normal, 1, 1f, 0f, 2.5f, 0f, 0);
            spawnWave(trigSpawners[18], alien_turret_normal, 1, 1f, 5f, 2.5f, 0f, 0);
            spawnWave(trigSpawners[20], alien_turret_normal, 1, 1f, 5f, 2.5f, 0f, 0);
            spawnWave(trigSpawners[19], alien_turret_normal, 1, 1f, 10f, 2.5f, 0f, 0);
            spawnWave(trigSpawners[21], alien_turret_normal, 1, 1f, 10f, 2.5f, 0f, 0);
            spawnWave(trigSpawners[8], alien_ship3, 15, 15f, 0f, 10f, 0f, 10);
            spawnWave(trigSpawners[10], alien_ship4, 15, 15f, 0f, 10f, 0f, 10);
            spawnWave(trigSpawners[11], alien_ship4, 15, 15f, 0f, 10f, 0f, 10);
            spawnWave(trigSpawners[13], alien_ship3, 15, 15f, 0f, 10f, 0f, 10);
            break;
        case 4:
            spawnWave(trigSpawners[0], alien_diamond_blue, 20, 10f, 0f, 7.5f, 0f, 20);
            spawnWave(trigSpawners[1], alien_mine, 20, 10f, 0f, 7.5f, 0f, 20);
            spawnWave(trigSpawners[2], alien_diamond_blue, 20, 10f, 0f, 7.5f, 0f, 20);
            spawnWave(trigSpawners[3], alien_mine, 20, 10f, 0f, 7.5f, 0f, 20);
            spawnWave(trigSpawners[4], alien_ufo3, 15, 5f, 0f, 5f, 0f, 20);
            spawnWave(trigSpawners[5], alien_ufo1, 15, 5f, 0f, 5f, 0f, 20);
            spawnWave(trigSpawners[6], alien_ufo1, 15, 5f, 0f, 5f, 0f, 20);
            spawnWave(trigSpawners[7], alien_ufo3, 15, 5f, 0f, 5f, 0f, 20);
            spawnWave(trigSpawners[9], alien_turret_homing, 1, 1f, 0f, 2.5f, 0f, 0);
            spawnWave(trigSpawners[12], alien_turret_homing, 1, 1f, 0f, 2.5f, 0f, 0);
            spawnWave(trigSpawners[16], alien_turret_normal, 1, 1f, 0f, 2.5f, 0f, 0);
            spawnWave(trigSpawners[17], alien_turret_normal, 1, 1f, 0f, 2.5f, 0f, 0);
            spawnWave(trigSpawners[15], alien_turret_normal, 1, 1f, 0f, 2.5f, 0f, 0);
            spawnWave(trigSpawners[14], alien_turret_normal, 1, 1f, 0f, 2.5f, 0f, 0);
            spawnWave(trigSpawners[18], alien_turret_normal, 1, 1f, 2.5f, 2.5f, 0f, 0);
            spawnWave(trigSpawners[20], alien_turret_normal, 1, 1f, 2.5f, 2.5f, 0f, 0);
            spawnWave(trigSpawners[19], alien_turret_normal, 1, 1f, 5f, 2.5f, 0f, 0);
            spawnWave(trigSpawners[21], alien_turret_normal, 1, 1f, 5f, 2.5f, 0f, 0);
            spawnWave(trigSpawners[10], alien_ship3, 15, 15f, 0f, 10f, 0f, 10);
            spawnWave(trigSpawners[8], alien_ship4, 15, 15f, 0f, 10f, 0f, 10);
            spawnWave(trigSpawners[13], alien_ship4, 15, 15f, 0f, 10f, 0f, 10);
            spawnWave(trigSpawners[11], alien_ship3, 15, 15f, 0f, 10f, 0f, 10);
            break;
        case 5:
            spawnWave(trigSpawners[0], alien_diamond_red, 20, 10f, 0f, 7.5f, 0f, 20);
            spawnWave(trigSpawners[1], alien_mine, 20, 10f, 0f, 7.5f, 0f, 20);
            spawnWave(trigSpawners[2], alien_diamond_red, 20, 10f, 0f, 7.5f, 0f, 20);
            spawnWave(trigSpawners[3], alien_mine, 20, 10f, 0f, 7.5f, 0f, 20);
            spawnWave(trigSpawners[4], alien_ufo2, 15, 5f, 0f, 5f, 0f, 20);
            spawnWave(trigSpawners[5], alien_ufo3, 15, 5f, 0f, 5f, 0f, 20);
            spawnWave(trigSpawners[6], alien_ufo3, 15, 5f, 0f, 5f, 0f, 20);
            spawnWave(trigSpawners[7], alien_ufo2, 15, 5f, 0f, 5f, 0f, 20);
            spawnWave(trigSpawners[9], alien_turret_homing, 1, 1f, 0f, 2.5f, 0f, 0);
            spawnWave(trigSpawners[12], alien_turret_homing, 1, 1f, 0f, 2.5f, 0f, 0);
            spawnWave(trigSpawners[16], alien_turret_normal, 1, 1f, 0f, 2.5f, 0f, 0);
            spawnWave(trigSpawners[17], alien_turret_normal, 1, 1f, 0f, 2.5f, 0f, 0);
            spawnWave(trigSpawners[15], alien_turret_normal, 1, 1f, 0f, 2.5f, 0f, 0);
            spawnWave(trigSpawners[14], alien_turret_normal, 1, 1f, 0f, 2.5f, 0f, 0);
            spawnWave(trigSpawners[18], alien_turret_normal, 1, 1f, 0f, 2.5f, 0f, 0);
            spawnWave(trigSpawners[20], alien_turret_normal, 1, 1f, 0f, 2.5f, 0f, 0);
            spawnWave(trigSpawners[19], alien_turret_normal, 1, 1f, 2.5f, 2.5f, 0f, 0);
            spawnWave(trigSpawners[21], alien_turret_normal, 1, 1f, 2.5f, 2.5f, 0f, 0);
            spawnWave(trigSpawners[8], alien_ship3, 15, 15f, 0f, 10f, 0f, 10);
            spawnWave(trigSpawners[10], alien_ship4, 15, 15f, 0f, 10f, 0f, 10);
            spawnWave(trigSpawners[11], alien_ship4, 15, 15f, 0f, 10f, 0f, 10);
            spawnWave(trigSpawners[13], alien_ship3, 15, 15f, 0f, 10f, 0f, 10);
            break;
        case 6:
            spawnWave(trigSpawners[0], alien_diamond_blue, 20, 10f, 0f, 7.5f, 0f, 20);
            spawnWave(trigSpawners[1], alien_mine, 20, 10f, 0f, 7.5f, 0f, 20);
            spawnWave(trigSpawners[2], alien_diamond_blue, 20, 10f, 0f, 7.5f, 0f, 20);
            spawnWave(trigSpawners[3], alien_mine, 20, 10f, 0f, 7.5f, 0f, 20);
            spawnWave(trigSpawners[4], alien_ufo3, 15, 5f, 0f, 5f, 0f, 20);
            spawnWave(trigSpawners[5], alien_ufo1, 15, 5f, 0f, 5f, 0f, 20);
            spawnWave(trigSpawners[6], alien_ufo1, 15, 5f, 0f, 5f, 0f, 20);
            spawnWave(trigSpawners[7], alien_ufo3, 15, 5f, 0f, 5f, 0f, 20);
            spawnWave(trigSpawners[9], alien_turret_homing, 1, 1f, 0f, 2.5f, 0f, 0);
            spawnWave(trigSpawners[12], alien_turret_homing, 1, 1f, 0f, 2.5f, 0f, 0);
            spawnWave(trigSpawners[16], alien_turret_normal, 1, 1f, 0f, 2.5f, 0f, 0);
            spawnWave(trigSpawners[17], alien_turret_normal, 1, 1f, 0f, 2.5f, 0f, 0);
            spawnWave(trigSpawners[15], alien_turret_normal, 1, 1f, 0f, 2.5f, 0f, 0);
            spawnWave(trigSpawners[14], alien_turret_normal, 1, 1f, 0f, 2.5f, 0f, 0);
            spawnWave(trigSpawners[18], alien_turret_normal, 1, 1f, 0f, 2.5f, 0f, 0);
            spawnWave(trigSpawners[20], alien_turret_normal, 1, 1f, 0f, 2.5f, 0f, 0);
            spawnWave(trigSpawners[19], alien_turret_normal, 1, 1f, 0f, 2.5f, 0f, 0);
            spawnWave(trigSpawners[21], alien_turret_normal, 1, 1f, 0f, 2.5f, 0f, 0);
            spawnWave(trigSpawners[10], alien_ship3, 15, 15f, 0f, 10f, 0f, 10);
            spawnWave(trigSpawners[8], alien_ship4, 15, 15f, 0f, 10f, 0f, 10);
            spawnWave(trigSpawners[13], alien_ship4, 15, 15f, 0f, 10f, 0f, 10);
            spawnWave(trigSpawners[11], alien_ship3, 15, 15f, 0f, 10f, 0f, 10);
            break;
        case 7:
            spawnWave(trigSpawners[0], alien_cell, 10, 10f, 0f, 11.5f, 0f, 20);
            spawnWave(trigSpawners[1], alien_cell, 10, 10f, 0f, 11.5f, 0f, 20);
            spawnWave(trigSpawners[2], alien_cell, 10, 10f, 0f, 11.5f, 0f, 20);
            spawnWave(trigSpawners[3], alien_cell, 10, 10f, 0f, 11.5f, 0f, 20);
            spawnWave(trigSpawners[4], alien_ufo3, 15, 5f, 0f, 5f, 0f, 20);
            spawnWave(trigSpawners[5], alien_ufo2, 15, 5f, 0f, 5f, 0f, 20);
            spawnWave(trigSpawners[6], alien_ufo2, 15, 5f, 0f, 5f, 0f, 20);
            spawnWave(trigSpawners[7], alien_ufo3, 15, 5f, 0f, 5f, 0f, 20);
            spawnWave(trigSpawners[9], alien_turret_homing, 1, 1f, 0f, 2.5f, 0f, 0);
            spawnWave(trigSpawners[12], alien_turret_homing, 1, 1f, 0f, 2.5f, 0f, 0);
            spawnWave(trigSpawners[16], alien_turret_normal, 1, 1f, 0f, 2.5f, 0f, 0);
            spawnWave(trigSpawners[17], alien_turret_normal, 1, 1f, 0f, 2.5f, 0f, 0);
            spawnWave(trigSpawners[15], alien_turret_normal, 1, 1f, 0f, 2.5f, 0f, 0);
            spawnWave(trigSpawners[14], alien_turret_normal, 1, 1f, 0f, 2.5f, 0f, 0);
            spawnWave(trigSpawners[18], alien_turret_normal, 1, 1f, 0f, 2.5f, 0f, 0);
            spawnWave(trigSpawners[20], alien_turret_normal, 1, 1f, 0f, 2.5f, 0f, 0);
            spawnWave(trigSpawners[19], alien_turret_normal, 1, 1f, 0f, 2.5f, 0f, 0);
            spawnWave(trigSpawners[21], alien_turret_normal, 1, 1f, 0f, 2.5f, 0f, 0);
            spawnWave(trigSpawners[8], alien_ship3, 15, 15f, 0f, 10f, 0f, 10);
            spawnWave(trigSpawners[10], alien_ship4, 15, 15f, 0f, 10f, 0f, 10);
            spawnWave(trigSpawners[11], alien_ship4, 15, 15f, 0f, 10f, 0f, 10);
            spawnWave(trigSpawners[13], alien_ship3, 15, 15f, 0f, 10f, 0f, 10);
            break;
        case 8:
            spawnWave(trigSpawners[0], alien_mine, 15, 7.5f, 0f, 11.5f, 0f, 20);
            spawnWave(trigSpawners[1], alien_ufo1, 15, 7.5f, 0f, 11.5f, 0f, 20);
            spawnWave(trigSpawners[2], alien_mine, 15, 7.5f, 0f, 11.5f, 0f, 20);
            spawnWave(trigSpawners[3], alien_ufo1, 15, 7.5f, 0f, 11.5f, 0f, 20);
            spawnWave(trigSpawners[4], alien_saucer, 10, 10f, 0f, 5f, 0f, 20);
            spawnWave(trigSpawners[5], alien_saucer, 10, 10f, 0f, 5f, 0f, 20);
            spawnWave(trigSpawners[6], alien_saucer, 10, 10f, 0f, 5f, 0f, 20);
            spawnWave(trigSpawners[7], alien_saucer, 10, 10f, 0f, 5f, 0f, 20);
            spawnWave(trigSpawners[9], alien_turret_homing, 1, 1f, 0f, 2.5f, 0f, 0);
            spawnWave(trigSpawners[12], alien_turret_homing, 1, 1f, 0f, 2.5f, 0f, 0);
            spawnWave(trigSpawners[16], alien_turret_normal, 1, 1f, 0f, 2.5f, 0f, 0);
            spawnWave(trigSpawners[17], alien_turret_normal, 1, 1f, 0f, 2.5f, 0f, 0);
            spawnWave(trigSpawners[15], alien_turret_normal, 1, 1f, 0f, 2.5f, 0f, 0);
            spawnWave(trigSpawners[14], alien_turret_normal, 1, 1f, 0f, 2.5f, 0f, 0);
            spawnWave(trigSpawners[18], alien_turret_normal, 1, 1f, 0f, 2.5f, 0f, 0);
            spawnWave(trigSpawners[20], alien_turret_normal, 1, 1f, 0f, 2.5f, 0f, 0);
            spawnWave(trigSpawners[19], alien_turret_normal, 1, 1f, 0f, 2.5f, 0f, 0);
            spawnWave(trigSpawners[21], alien_turret_normal, 1, 1f, 0f, 2.5f, 0f, 0);
            spawnWave(trigSpawners[10], alien_ship3, 15, 15f, 0f, 10f, 0f, 10);
            spawnWave(trigSpawners[8], alien_ship4, 15, 15f, 0f, 10f, 0f, 10);
            spawnWave(trigSpawners[13], alien_ship4, 15, 15f, 0f, 10f, 0f, 10);
            spawnWave(trigSpawners[11], alien_ship3, 15, 15f, 0f, 10f, 0f, 10);
            break;
        case 9:
            // Wave 99, the last configured wave, alternates ufo3 and ufo1 on 0 to 3. It puts a
            // different prefab on each of 18 to 21: red diamonds, ufo1, ufo2 and blue diamonds.
            spawnWave(trigSpawners[0], alien_ufo3, 15, 7.5f, 0f, 11.5f, 0f, 20);
            spawnWave(trigSpawners[1], alien_ufo1, 15, 7.5f, 0f, 11.5f, 0f, 20);
            spawnWave(trigSpawners[2], alien_ufo3, 15, 7.5f, 0f, 11.5f, 0f, 20);
            spawnWave(trigSpawners[3], alien_ufo1, 15, 7.5f, 0f, 11.5f, 0f, 20);
            // Spawners 4 to 7 also each get their own prefab in this case: saucer, cell, saucer
            // and ship2.
            spawnWave(trigSpawners[4], alien_saucer, 10, 10f, 0f, 5f, 0f, 20);
            spawnWave(trigSpawners[5], alien_cell, 10, 10f, 0f, 5f, 0f, 20);
            spawnWave(trigSpawners[6], alien_saucer, 10, 10f, 0f, 5f, 0f, 20);
            spawnWave(trigSpawners[7], alien_ship2, 10, 10f, 0f, 5f, 0f, 20);
            spawnWave(trigSpawners[9], alien_turret_homing, 1, 1f, 0f, 2.5f, 0f, 0);
            spawnWave(trigSpawners[12], alien_turret_homing, 1, 1f, 0f, 2.5f, 0f, 0);
            spawnWave(trigSpawners[16], alien_turret_normal, 1, 1f, 0f, 2.5f, 0f, 0);
            spawnWave(trigSpawners[17], alien_turret_normal, 1, 1f, 0f, 2.5f, 0f, 0);
            spawnWave(trigSpawners[15], alien_turret_normal, 1, 1f, 0f, 2.5f, 0f, 0);
            spawnWave(trigSpawners[14], alien_turret_normal, 1, 1f, 0f, 2.5f, 0f, 0);
            spawnWave(trigSpawners[18], alien_diamond_red, 20, 10f, 0f, 7.5f, 0f, 20);
            spawnWave(trigSpawners[19], alien_ufo1, 20, 10f, 0f, 7.5f, 0f, 20);
            spawnWave(trigSpawners[20], alien_ufo2, 20, 10f, 0f, 7.5f, 0f, 20);
            spawnWave(trigSpawners[21], alien_diamond_blue, 20, 10f, 0f, 7.5f, 0f, 20);
            spawnWave(trigSpawners[10], alien_ship3, 15, 15f, 0f, 10f, 0f, 10);
            spawnWave(trigSpawners[8], alien_ship4, 15, 15f, 0f, 10f, 0f, 10);
            spawnWave(trigSpawners[13], alien_ship4, 15, 15f, 0f, 10f, 0f, 10);
            spawnWave(trigSpawners[11], alien_ship3, 15, 15f, 0f, 10f, 0f, 10);
            break;
        }
    }

    /* main spawning function, distribute wave modularily */
    public int startSpawningWave(int iWaveNum) {
        // Integer division truncates toward zero, so waves 1 to 10 give group 0, 11 to 20 give 1,
        // and 91 to 100 give 9. Wave 0 gives (0-1)/10 = 0 as well, reaching spawnWave1to10 with 0,
        // where no case matches. Wave 101 gives 10 and wave -10 gives -1, and both go to the
        // default branch.
        int wGroup = (iWaveNum-1) / 10;

        // Every group except group 0 passes the wave number reduced to 1 to 10, so the cases read
        // the same way in every group. For example, wave 47 gives group 4 and calls
        // spawnWave41to50(7).
        switch (wGroup) {
        case 0 : spawnWave1to10(iWaveNum); break;
        // Group 0 is the only one that passes the number unchanged, because its wave numbers
        // already run from 1 to 10.
        case 1 : spawnWave11to20(iWaveNum-10); break;
        case 2 : spawnWave21to30(iWaveNum-20); break;
        case 3 : spawnWave31to40(iWaveNum-30); break;
        case 4 : spawnWave41to50(iWaveNum-40); break;
        case 5 : spawnWave51to60(iWaveNum-50); break;
        case 6 : spawnWave61to70(iWaveNum-60); break;
        case 7 : spawnWave71to80(iWaveNum-70); break;
        case 8 : spawnWave81to90(iWaveNum-80); break;
        // Wave 100 arrives here as spawnWave91to99(10), which has no case 10.
        case 9 : spawnWave91to99(iWaveNum-90); break;
        // Numbers outside 0 to 100 configure no spawner, but the method still returns a kill
        // target.
        default : break;
        }

        // The kill target is looked up with the original wave number, not the number within its
        // group, and it is returned even when no case matched; for example, wave 100 returns 999
        // with nothing configured.
        return getWaveKillCount(iWaveNum);
    }

    /* stop spawning and disable triggers */
    public void endSpawningWaves() {
        // Walks only the first spawnerCount entries recorded by populateFrom. The list is not
        // cleared, so a later startSpawningWave call can enable the same spawners again.
        for (int i = 0; i < spawnerCount; i++) {
            // The comparison uses Unity's overloaded equality, which also treats a destroyed
            // component as null, so spawners destroyed since populateFrom are skipped.
            if (trigSpawners[i] != null) {
                // Clearing enableWave on the first code-triggered wave undoes the flag that
                // spawnWave sets, and disabling the component returns it to the state populateFrom
                // left it in. codeTriggeredWave1 is the only wave this class ever configures.
                trigSpawners[i].codeTriggeredWave1.enableWave = false;
                trigSpawners[i].enabled = false;
            }
        }
    }

    /// <summary>
    /// Writes one complete wave setup onto a spawner's codeTriggeredWave1 and fires it. The
    /// arguments map as follows: numberToSpawn to NumberToSpawn, timeToSpawn to
    /// TimeToSpawnWholeWave, delayWave to WaveDelaySeconds, pauseBeforeRepeat to
    /// repeatWavePauseTime, randomPos to both random distances, and waveRepetitions to maxRepeats.
    /// Every call in the tables passes all eight arguments, so the defaults are never used. A null
    /// spawner throws NullReferenceException on the first assignment.
    /// </summary>
    private void spawnWave(TriggeredSpawner spawner, Transform prefabToSpawn, int numberToSpawn, float timeToSpawn, float delayWave, float pauseBeforeRepeat, float randomPos = 0f, int waveRepetitions = 0) {
        // The new prefab replaces whatever an earlier call left on this spawner, including one
        // made earlier in the same wave.
        spawner.codeTriggeredWave1.prefabToSpawn = prefabToSpawn;
        // The count, whole-wave time and wave delay are written on every call, so these three
        // never carry over from a previous wave.
        spawner.codeTriggeredWave1.NumberToSpawn = numberToSpawn;
        spawner.codeTriggeredWave1.TimeToSpawnWholeWave = timeToSpawn;
        spawner.codeTriggeredWave1.WaveDelaySeconds = delayWave;
        // This is an exact float comparison with 0, so any nonzero value, negative ones included,
        // turns randomization on with that value.
        if (randomPos != 0f) {
            // The same value goes to both X and Z, and no Y offset is written.
            spawner.codeTriggeredWave1.randomDistanceX = randomPos;
            spawner.codeTriggeredWave1.randomDistanceZ = randomPos;
            spawner.codeTriggeredWave1.enableRandomizations = true;
        } else {
            // Only the flag is switched off. randomDistanceX and randomDistanceZ keep the values
            // an earlier call wrote.
            spawner.codeTriggeredWave1.enableRandomizations = false;
        }
        // Only a positive repetition count turns repeating on, and that is the only case in which
        // the pause and maximum are written. For example, a turret call with 1 unit, a 2.5 second
        // pause and 0 repetitions leaves repeatWavePauseTime and maxRepeats as they were.
        if (waveRepetitions > 0) {
            spawner.codeTriggeredWave1.enableRepeatWave = true;
            spawner.codeTriggeredWave1.repeatWavePauseTime = pauseBeforeRepeat;
            spawner.codeTriggeredWave1.maxRepeats = waveRepetitions;
        } else {
            // Zero or a negative count turns repeating off and leaves maxRepeats and
            // repeatWavePauseTime unchanged.
            spawner.codeTriggeredWave1.enableRepeatWave = false;
        }
        // Enabling the component undoes the disable from populateFrom or endSpawningWaves. It
        // comes after every field of this call is written, so the new setup is complete by the
        // time the component turns on.
        spawner.enabled = true;
        spawner.codeTriggeredWave1.enableWave = true;
        // Activation is the last step, after every field and both enable flags are set. On a
        // spawner that an earlier call in the same wave already activated, as with index 4 in
        // waves 6 to 10, it activates the spawner again with the newer settings.
        spawner.ActivateCodeTriggeredEvent1();
    }

}

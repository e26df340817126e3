// Stand-in for the spawner/killable kit add-on: SpawnUtility (spawning through the scene's pool),
// Killable, TriggeredSpawner, TriggeredDespawner, their listeners, WorldVariableListener and
// LevelSettings, with only the members the scripts and the host's scenes use.
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using ZenraRex;
using Random = UnityEngine.Random;

public static class SpawnUtility
{
	static SpawnPool Pool
	{
		get
		{
			SpawnPool pool = PoolManager.Pools.Values.FirstOrDefault( p => p != null );
			if( pool == null ) { throw new InvalidOperationException( "no SpawnPool in the scene" ); }
			return pool;
		}
	}

	public static Transform Spawn( Transform prefab, Vector3 position, Quaternion rotation ) { return Pool.Spawn( prefab, position, rotation ); }
	public static void Despawn( Transform instance ) { Pool.Despawn( instance ); }
}

public static class LevelSettings
{
	public static bool IsGameOver { get; set; }
}

public class Killable : MonoBehaviour
{
	public int HitPoints = 1;
	// What this takes off another Killable it hits.
	public int attackPoints = 1;
	public Transform explosionPrefab;
	// Layers whose triggers hurt this object.
	public List<int> matchingLayers = new List<int>();

	public bool isVisible { get { return renderer != null && renderer.isVisible; } }

	void OnTriggerEnter( Collider other )
	{
		if( !matchingLayers.Contains( other.gameObject.layer ) ) { return; }
		Killable attacker = other.GetComponent<Killable>();
		HitPoints -= attacker != null ? attacker.attackPoints : 1;
		if( HitPoints <= 0 )
		{
			if( explosionPrefab != null ) { SpawnUtility.Spawn( explosionPrefab, transform.position, transform.rotation ); }
			SpawnUtility.Despawn( transform );
		}
	}

	// Despawns without an explosion.
	public void DespawnKillable() { SpawnUtility.Despawn( transform ); }
}

public class TriggeredSpawnerListener : MonoBehaviour
{
	public virtual void ItemSpawned( TriggeredSpawner sender, TriggeredSpawner.EventType eType, Transform spawnedTrans ) { }
	public virtual void SpawnerDespawning( Transform transDespawning ) { }
}

public class TriggeredDespawnerListener : MonoBehaviour
{
	public virtual void Despawning( TriggeredSpawner.EventType eType, Transform transDespawning ) { }
}

public class WorldVariableListener : MonoBehaviour
{
	public virtual void UpdateValue( int newValue ) { }
}

public class TriggeredSpawner : MonoBehaviour
{
	public enum EventType { CodeTriggered1, OnTrigger }

	[Serializable]
	public class WaveSpecifics
	{
		public bool enableWave;
		public Transform prefabToSpawn;
		public int NumberToSpawn;
		public float TimeToSpawnWholeWave;
		public float WaveDelaySeconds;
		public bool enableRandomizations;
		public float randomDistanceX, randomDistanceZ;
		public bool enableRepeatWave;
		public float repeatWavePauseTime;
		public int maxRepeats;
	}

	public WaveSpecifics codeTriggeredWave1 = new WaveSpecifics();
	public TriggeredSpawnerListener listener;

	bool m_Running;
	float m_Clock, m_WaveStart;
	int m_Spawned, m_Repeats;

	// Starts the wave afresh with the fields as they are now.
	public void ActivateCodeTriggeredEvent1()
	{
		m_Running = true;
		m_Clock = 0f;
		m_WaveStart = codeTriggeredWave1.WaveDelaySeconds;
		m_Spawned = 0;
		m_Repeats = 0;
	}

	// Runs only while the component is enabled: after the delay, NumberToSpawn items spread evenly
	// over TimeToSpawnWholeWave; then, with repeats on, a pause and the wave again, maxRepeats times.
	void Update()
	{
		WaveSpecifics w = codeTriggeredWave1;
		if( !m_Running || !w.enableWave ) { return; }
		m_Clock += Time.deltaTime;
		float interval = w.NumberToSpawn > 0 ? w.TimeToSpawnWholeWave / w.NumberToSpawn : 0f;
		while( m_Spawned < w.NumberToSpawn && m_Clock >= m_WaveStart + m_Spawned * interval )
		{
			m_Spawned++;
			spawnOne( w );
		}
		if( m_Spawned < w.NumberToSpawn ) { return; }
		if( w.enableRepeatWave && m_Repeats < w.maxRepeats )
		{
			float next = m_WaveStart + w.TimeToSpawnWholeWave + w.repeatWavePauseTime;
			if( m_Clock >= next )
			{
				m_Repeats++;
				m_WaveStart = next;
				m_Spawned = 0;
			}
		}
		else
		{
			m_Running = false;
		}
	}

	void spawnOne( WaveSpecifics w )
	{
		Vector3 pos = transform.position;
		if( w.enableRandomizations )
		{
			pos += new Vector3( Random.Range( -w.randomDistanceX, w.randomDistanceX ), 0f, Random.Range( -w.randomDistanceZ, w.randomDistanceZ ) );
		}
		Transform item = SpawnUtility.Spawn( w.prefabToSpawn, pos, transform.rotation );
		if( listener != null ) { listener.ItemSpawned( this, EventType.CodeTriggered1, item ); }
	}
}

// Despawns its object when a trigger from one of triggerLayers enters, and tells the listener.
public class TriggeredDespawner : MonoBehaviour
{
	public List<int> triggerLayers = new List<int>();
	public TriggeredDespawnerListener listener;

	void OnTriggerEnter( Collider other )
	{
		if( !triggerLayers.Contains( other.gameObject.layer ) ) { return; }
		SpawnUtility.Despawn( transform );
		if( listener != null ) { listener.Despawning( TriggeredSpawner.EventType.OnTrigger, transform ); }
	}
}

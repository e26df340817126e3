// Stand-in for the pool manager add-on (namespace ZenraRex): a SpawnPool component that keeps the
// instances it made, reuses an inactive one of the same prefab, and lists those still out.
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

namespace ZenraRex
{
	public static class PoolManager
	{
		// Each SpawnPool registers here under its poolName when it wakes.
		public static readonly Dictionary<string, SpawnPool> Pools = new Dictionary<string, SpawnPool>();
	}

	public class SpawnPool : MonoBehaviour, IEnumerable<Transform>
	{
		public string poolName = string.Empty;
		readonly Dictionary<Transform, List<Transform>> m_Instances = new Dictionary<Transform, List<Transform>>();

		void Awake() { PoolManager.Pools[poolName] = this; }

		void OnDestroy()
		{
			SpawnPool registered;
			if( PoolManager.Pools.TryGetValue( poolName, out registered ) && ReferenceEquals( registered, this ) ) { PoolManager.Pools.Remove( poolName ); }
		}

		// An inactive instance of prefab reused, else a new copy kept under this pool: placed,
		// activated, then sent OnSpawned.
		public Transform Spawn( Transform prefab, Vector3 position, Quaternion rotation )
		{
			List<Transform> list;
			if( !m_Instances.TryGetValue( prefab, out list ) ) { m_Instances[prefab] = list = new List<Transform>(); }
			Transform inst = list.FirstOrDefault( t => !t.gameObject.activeSelf );
			if( inst == null )
			{
				inst = (Transform)Instantiate( prefab, position, rotation );
				inst.parent = transform;
				list.Add( inst );
			}
			else
			{
				inst.position = position;
				inst.rotation = rotation;
				inst.gameObject.SetActive( true );
			}
			inst.gameObject.SendMessage( "OnSpawned" );
			return inst;
		}

		// Sends OnDespawned, then deactivates the instance back into the pool.
		public void Despawn( Transform instance )
		{
			if( !instance.gameObject.activeSelf ) { return; }
			instance.gameObject.SendMessage( "OnDespawned" );
			instance.gameObject.SetActive( false );
		}

		// The instances that are out (active).
		public IEnumerator<Transform> GetEnumerator()
		{
			return m_Instances.Values.SelectMany( l => l ).Where( t => t.gameObject.activeSelf ).ToList().GetEnumerator();
		}
		IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
	}
}

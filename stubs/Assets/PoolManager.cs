// Stands in for PathologicalGames PoolManager: named pools that reuse despawned instances.
using System.Collections.Generic;
using UnityEngine;

namespace PathologicalGames
{
	public static class PoolManager
	{
		/// <summary>Every SpawnPool in the scene, by its poolName.</summary>
		public static readonly Dictionary<string, SpawnPool> Pools = new Dictionary<string, SpawnPool>();
	}

	/// <summary>
	/// Spawn reuses a despawned instance of the prefab or makes a new one, activates it and sends it
	/// OnSpawned; Despawn sends OnDespawned and parks it, inactive, under the pool.
	/// </summary>
	public class SpawnPool : MonoBehaviour
	{
		public string poolName = "";
		readonly Dictionary<Transform, Transform> prefabOf = new Dictionary<Transform, Transform>();
		readonly List<Transform> spawned = new List<Transform>();
		readonly List<Transform> despawned = new List<Transform>();

		void Awake()
		{
			PoolManager.Pools[poolName] = this;
		}

		public Transform Spawn(Transform prefab)
		{
			Transform instance = despawned.Find(t => prefabOf[t] == prefab);
			if (instance != null)
			{
				despawned.Remove(instance);
			}
			else
			{
				instance = Instantiate(prefab.gameObject).transform;
				prefabOf[instance] = prefab;
			}
			spawned.Add(instance);
			instance.parent = transform;
			instance.gameObject.SetActive(true);
			instance.gameObject.SendMessage("OnSpawned", SendMessageOptions.DontRequireReceiver);
			return instance;
		}

		public void Despawn(Transform instance)
		{
			if (!spawned.Remove(instance))
			{
				Debug.LogWarning(poolName + ": " + instance.name + " was not spawned by this pool");
				return;
			}
			instance.gameObject.SendMessage("OnDespawned", SendMessageOptions.DontRequireReceiver);
			instance.parent = transform;
			instance.gameObject.SetActive(false);
			despawned.Add(instance);
		}
	}
}

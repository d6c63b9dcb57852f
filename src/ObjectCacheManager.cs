using System.Collections.Generic;
using UnityEngine;

/// <summary>Objects kept for reuse, by kind: a despawned object waits here instead of being destroyed.</summary>
public class ObjectCacheManager
{
    public readonly Dictionary<CacheType, List<GameObject>> cache = new Dictionary<CacheType, List<GameObject>>();

    /// <summary>Takes the object back into the cache of its kind, hidden when hide is set.</summary>
    public void DeSpawnGameobject(CacheType type, GameObject go, bool hide)
    {
        if (hide)
            go.SetActive(false);
        List<GameObject> list;
        if (!cache.TryGetValue(type, out list))
            cache[type] = list = new List<GameObject>();
        if (!list.Contains(go))
            list.Add(go);
    }
}

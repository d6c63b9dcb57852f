using System.Collections.Generic;
using UnityEngine;

/// <summary>The particle effects playing on entities: by the source entity's GUID, then the particle's id.</summary>
public class ParticleManager
{
    public readonly Dictionary<uint, Dictionary<uint, GameObject>> particleDic = new Dictionary<uint, Dictionary<uint, GameObject>>();

    /// <summary>Forgets the particle of that entity (its object has been despawned or destroyed).</summary>
    public void DeleteParticleInDic(uint srcGuid, uint particleId)
    {
        Dictionary<uint, GameObject> particles;
        if (!particleDic.TryGetValue(srcGuid, out particles))
            return;
        particles.Remove(particleId);
        if (particles.Count == 0)
            particleDic.Remove(srcGuid);
    }
}

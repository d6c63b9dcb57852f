using UnityEngine;

public class DelayDestroy : MonoBehaviour {
    private float deadTime;
    public float delayTime = 5f;

    private bool _isCached;
	
	private uint _srcGUID;

	private uint _particleId;

    public bool isCached
    {
        get { return _isCached; }
        set { _isCached = value; }
    }

    public uint SrcGUID
    {
        get { return _srcGUID; }
        set { _srcGUID = value; }
    }

    public uint ParticleId
    {
        get { return _particleId; }
        set { _particleId = value; }
    }

    void Awake()
    {
        deadTime = Time.time + delayTime;
    }

    void OnEnable()
    {
        // Restarts the timer on each enable, so a reused cached object gets a full delayTime
        // again.
        deadTime = Time.time + delayTime;
    }

    void Update()
    {
        if (Time.time >= deadTime)
        {
            if (isCached)
                GameManager.objectCacheMgr.DeSpawnGameobject(CacheType.ResName_Particle, this.gameObject, true);
            else
                Destroy(gameObject);

			// Only a nonzero SrcGUID removes a particle dictionary entry, after the object is
			// despawned or destroyed.
			if (SrcGUID != 0) {
				GameManager.particle.DeleteParticleInDic(SrcGUID,ParticleId);
			}
        }
    }
}

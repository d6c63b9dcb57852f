using UnityEngine;

/// <summary>
/// An entity of the world (the player, other players, NPCs, monsters): its object, type, state,
/// animation and parts (components: attributes, AI).
/// </summary>
public class BaseController : MonoBehaviour
{
    public ObjectType ObType;
    public ObjectState ObState;
    public bool isRemoved;
    public bool is_collect;
    public bool isJoyStick;
    public AnimState AnimState = new AnimState();
    public EntityComponents components;
    /// <summary>Its model's parts, gathered when the model is made; null while it has none.</summary>
    public CacheModelInfo cacheModelInfo;
    /// <summary>The shader effect last started on its model (ShaderEfectManagerN).</summary>
    public eShaderEffectType lastShaderEffType;
    Transform cacheTrans;

    protected virtual void Awake()
    {
        components = new EntityComponents(this);
    }

    public Transform CacheTrans
    {
        get
        {
            if (cacheTrans == null) cacheTrans = transform;
            return cacheTrans;
        }
    }

    public GameObject MainObject
    {
        get { return gameObject; }
    }

    /// <summary>The controller that stands for this entity on the map: itself.</summary>
    public BaseController GetReadyBc()
    {
        return this;
    }

    public bool IsValid()
    {
        return !isRemoved && MainObject != null;
    }

    /// <summary>Turns to face the map point pos (x, z).</summary>
    public void LookAtTargePos(Vector2 pos)
    {
        CacheTrans.LookAt(new Vector3(pos.x, CacheTrans.position.y, pos.y));
    }

    /// <summary>Tells the server the entity stopped at pos; only the player's own character does.</summary>
    public virtual void SendStopMsg(Vector3 pos)
    {
    }

    /// <summary>Whether the entity has left the map.</summary>
    public bool IsLeave()
    {
        return isRemoved;
    }

    public bool isDead()
    {
        return ObState == ObjectState.Death;
    }
}

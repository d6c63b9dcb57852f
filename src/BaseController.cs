using UnityEngine;

/// <summary>An entity of the world (player, monster, NPC): the component on its object.</summary>
public class BaseController : MonoBehaviour
{
    /// <summary>Its model's parts, gathered when the model is made; null while it has none.</summary>
    public CacheModelInfo cacheModelInfo;

    /// <summary>The shader effect last started on its model (ShaderEfectManagerN).</summary>
    public eShaderEffectType lastShaderEffType;
}

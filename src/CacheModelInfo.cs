using UnityEngine;

/// <summary>An entity's model parts kept at hand: its skinned renderers and the shader effect updater found on them.</summary>
public class CacheModelInfo
{
    public SkinnedMeshRenderer[] skinnedMeshRenders;

    /// <summary>Set by ShaderEfectManagerN the first time an effect plays on the model.</summary>
    public ShaderEffctUpdate shaderEffUpdate;
}

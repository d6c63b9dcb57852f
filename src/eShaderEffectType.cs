/// <summary>The shader effect a monster's model is playing (ShaderEffctUpdate); None when none runs.</summary>
public enum eShaderEffectType
{
    None,
    MonsterHit,
    MonsterFadeIn,
    MonsterFadeOff,
}

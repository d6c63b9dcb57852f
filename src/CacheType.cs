/// <summary>The kinds of object that ObjectCacheManager keeps for reuse.</summary>
public enum CacheType
{
    ResName_Particle,
}

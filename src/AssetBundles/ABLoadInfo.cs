namespace AssetBundles
{
    /// <summary>A bundle being loaded and the object made from it; IsDone once it is made.</summary>
    public class ABLoadInfo
    {
        public bool IsDone;
        public UnityEngine.GameObject obj;
    }
}

namespace AssetBundles
{
    /// <summary>Where the asset bundles live, below the app's data and the update server's address.</summary>
    public class AssetBundleManager
    {
        public static string ABDir = "/AssetBundles/";
    }
}

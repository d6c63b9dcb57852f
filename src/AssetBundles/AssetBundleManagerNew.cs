using System.Collections.Generic;
using UnityEngine;

namespace AssetBundles
{
    /// <summary>The asset bundles of the scene being played, released when the scene changes.</summary>
    public class AssetBundleManagerNew
    {
        public static List<AssetBundle> mapRelevantBundles = new List<AssetBundle>();

        public static string AssetBundleDir
        {
            get { return AssetBundleManager.ABDir; }
        }

        public static void ReleaseMapRelevantBundle()
        {
            foreach (AssetBundle bundle in mapRelevantBundles) bundle.Unload(false);
            mapRelevantBundles.Clear();
        }
    }
}

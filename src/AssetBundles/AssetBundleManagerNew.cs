using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;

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

        /// <summary>
        /// Loads the scene from its bundle, over the scenes loaded (additive) or in their place. The
        /// other options (load async, keep the bundle, make it active) change nothing here: scenes are
        /// events, each loaded at the end of the frame.
        /// </summary>
        public ABLoadInfo CreatScene(string sceneName, bool additive, bool async, bool keepBundle, bool setActive)
        {
            return new ABLoadInfo(SceneManager.LoadSceneAsync(sceneName, additive ? LoadSceneMode.Additive : LoadSceneMode.Single));
        }
    }
}

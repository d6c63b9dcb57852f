using System;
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

        /// <summary>Loads done with the map, released when the map changes.</summary>
        public static List<ABLoadInfo> mapRelDyUnloadAbInfos = new List<ABLoadInfo>();

        /// <summary>
        /// Makes model modelId under parent at the given scale, for a panel, and calls done. The
        /// models' art is not in this build: the model is a blank object named after its id.
        /// </summary>
        public ABLoadInfo CreateUIModelAB(int modelId, Transform parent, bool async, bool isUI, int scale, Action done)
        {
            GameObject model = new GameObject("model_" + modelId);
            model.transform.parent = parent;
            model.transform.localPosition = Vector3.zero;
            model.transform.localScale = Vector3.one * scale;
            if (done != null) done();
            return new ABLoadInfo { IsDone = true, obj = model };
        }

        /// <summary>Keeps a finished load to release with the map (the flag is not used here).</summary>
        public static void AddToMapRelDyUnloadAbInfos(ABLoadInfo info, bool flag)
        {
            mapRelDyUnloadAbInfos.Add(info);
        }
    }
}

using UnityEngine;

namespace AssetBundles
{
    /// <summary>
    /// A load from the asset bundles: a scene, done when its operation is, or an object made from a
    /// bundle (obj), done once made. Release lets it go.
    /// </summary>
    public class ABLoadInfo
    {
        AsyncOperation operation;
        bool done;
        public GameObject obj;

        public ABLoadInfo()
        {
        }

        public ABLoadInfo(AsyncOperation operation)
        {
            this.operation = operation;
        }

        public bool IsDone
        {
            get { return operation != null ? operation.isDone : done; }
            set { done = value; }
        }

        public static void Release(ABLoadInfo info)
        {
            info.operation = null;
        }
    }
}

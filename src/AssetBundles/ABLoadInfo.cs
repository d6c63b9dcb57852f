using UnityEngine;

namespace AssetBundles
{
    /// <summary>A load from the asset bundles (a scene), done when its operation is; Release lets it go.</summary>
    public class ABLoadInfo
    {
        AsyncOperation operation;

        public ABLoadInfo(AsyncOperation operation)
        {
            this.operation = operation;
        }

        public bool IsDone
        {
            get { return operation.isDone; }
        }

        public static void Release(ABLoadInfo info)
        {
            info.operation = null;
        }
    }
}

/*
 * Names asset kinds; Normal is 0, UI 1 and Scene 2, by declaration order.
 */
namespace AssetBundles
{
    public enum AssetType
    {
        Normal = 0,
        UI,
        Scene,
    }
}

using AssetBundles;
using UnityEngine;

/// <summary>
/// The start: the first scene's root object. It stays across scenes, creates the game's
/// managers and sets the launcher (UpdateManager, the first scene's view) going, which ends by
/// loading the login scene.
/// </summary>
public class GameManager : MonoBehaviour
{
    public static GameManager Instance;
    public static Audio.AudioManager audioManager;
    public static ObjectCacheManager objectCacheMgr;
    public static ParticleManager particle;
    public static AssetBundleManagerNew assetBundleNew;
    public static bool AssetbundleNewInitialized;
    public static TerrainWorldManager terrainWorldManager;
    public static MovieUgui MovieUgui;

    void Awake()
    {
        Instance = this;
        DontDestroyOnLoad(gameObject);
        gameObject.AddComponent<SystemManager>();
        audioManager = gameObject.AddComponent<Audio.AudioManager>();
        objectCacheMgr = new ObjectCacheManager();
        particle = new ParticleManager();
        gameObject.AddComponent<ShaderEfectManagerN>();
        assetBundleNew = new AssetBundleManagerNew();
        AssetbundleNewInitialized = true;
        MovieUgui = gameObject.AddComponent<MovieUgui>();
        gameObject.AddComponent<MsgManager>();
        new GameObject("PlatformSdkManager").AddComponent<PlatformSdkManager>();
        var ui = new GameObject("UI Root");
        ui.transform.parent = transform;
        ui.AddComponent<GUIManager>();
        ui.AddComponent<UIToolTipManager>();
        Instantiate(Resources.Load<GameObject>("GUI/UpdateManager")).name = "UpdateManager";
    }

    /// <summary>The level resources downloaded so far; this part of the client ships none.</summary>
    public void SetCurLvlResInfo()
    {
    }

    /// <summary>The resources downloaded ahead in the background; this part of the client has none.</summary>
    public void SetCurPreDownLoadInfo()
    {
    }

    /// <summary>Frees memory when the device runs short: the current map's bundles and unused assets.</summary>
    public void ReleaseMapCacheMemory()
    {
        AssetBundleManagerNew.ReleaseMapRelevantBundle();
        Resources.UnloadUnusedAssets();
    }

    /// <summary>What the launcher adds to the server's version when it writes the local one: the level resources downloaded (none here).</summary>
    public int GetVersionAdd()
    {
        return 0;
    }
}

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

    void Awake()
    {
        Instance = this;
        DontDestroyOnLoad(gameObject);
        gameObject.AddComponent<SystemManager>();
        audioManager = gameObject.AddComponent<Audio.AudioManager>();
        objectCacheMgr = new ObjectCacheManager();
        particle = new ParticleManager();
        gameObject.AddComponent<ShaderEfectManagerN>();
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

    /// <summary>What the launcher adds to the server's version when it writes the local one: the level resources downloaded (none here).</summary>
    public int GetVersionAdd()
    {
        return 0;
    }
}

using UnityEngine;

/// <summary>
/// The start: the first scene's root object. It stays across scenes and creates the game's
/// managers.
/// </summary>
public class GameManager : MonoBehaviour
{
    public static GameManager Instance;

    void Awake()
    {
        Instance = this;
        DontDestroyOnLoad(gameObject);
        gameObject.AddComponent<SystemManager>();
        var ui = new GameObject("UI Root");
        ui.transform.parent = transform;
        ui.AddComponent<GUIManager>();
    }
}

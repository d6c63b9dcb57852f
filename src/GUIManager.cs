using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The UI root, kept across scenes: it holds the panels. A panel is made from its view
/// (Resources/GUI/&lt;name&gt;.prefab) the first time it is asked for, under this root; a view
/// that is stored hidden stays hidden until the panel is shown.
/// </summary>
public class GUIManager : MonoBehaviour
{
    public static GUIManager Instance;
    readonly Dictionary<string, GameObject> panels = new Dictionary<string, GameObject>();

    void Awake()
    {
        Instance = this;
    }

    /// <summary>The panel object made from the named view, or null when there is no such view.</summary>
    public GameObject GetPanelObj(string name)
    {
        GameObject panel;
        if (panels.TryGetValue(name, out panel) && panel != null) return panel;
        GameObject view = Resources.Load<GameObject>("GUI/" + name);
        if (view == null) return null;
        panel = Instantiate(view, transform);
        panel.name = name;
        panels[name] = panel;
        return panel;
    }

    public static ChatRoom chattingroomPanel { get { return Panel<ChatRoom>("ChatRoom"); } }
    public static TeamScript Teampanel { get { return Panel<TeamScript>("TeamScript"); } }

    static T Panel<T>(string name) where T : Component
    {
        GameObject panel = Instance.GetPanelObj(name);
        return panel == null ? null : panel.GetComponent<T>();
    }

    public static OnlineShop PadShop { get { return Panel<OnlineShop>("OnlineShop"); } }
    public static Pad_ChargeBack ChargeBackPanel { get { return Panel<Pad_ChargeBack>("Pad_ChargeBack"); } }
    public static PlayCrapsPanel PadPlayCraps { get { return Panel<PlayCrapsPanel>("PlayCrapsPanel"); } }
    public static Pad_Trade TradPanel { get { return Panel<Pad_Trade>("Pad_Trade"); } }
    public static mailPanel MailPanel { get { return Panel<mailPanel>("mailPanel"); } }
    public static FriendPanel FriendPanel { get { return Panel<FriendPanel>("FriendPanel"); } }
    public static RoleInfoScript RoleInfoPanel { get { return Panel<RoleInfoScript>("RoleInfoScript"); } }
}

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

    public static Pad_MainGUI MainGUIPanel { get { return Panel<Pad_MainGUI>("Pad_MainUI"); } }
    public static BagPad BagPanel { get { return Panel<BagPad>("BagPad"); } }
    public static EffectManager effectManager { get { return Panel<EffectManager>("EffectManager"); } }
    public static Pad_Transfer TranferPad { get { return Panel<Pad_Transfer>("Pad_Transfer"); } }
    public static Pad_Sheild SheildPanel { get { return Panel<Pad_Sheild>("Pad_Sheild"); } }

    static T Panel<T>(string name) where T : Component
    {
        GameObject panel = Instance.GetPanelObj(name);
        return panel == null ? null : panel.GetComponent<T>();
    }
}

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
    /// <summary>The atlases loaded at the start, by name (none ship with this client).</summary>
    public List<PreDownloadAtlas> preloadAtlas = new List<PreDownloadAtlas>();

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

    public static BagPad BagPanel { get { return Panel<BagPad>("BagPad"); } }
    public static EffectManager effectManager { get { return Panel<EffectManager>("EffectManager"); } }
    public static Pad_Transfer TranferPad { get { return Panel<Pad_Transfer>("Pad_Transfer"); } }
    public static Pad_Sheild SheildPanel { get { return Panel<Pad_Sheild>("Pad_Sheild"); } }
    public static Pad_Tutorial TutorialPad { get { return Panel<Pad_Tutorial>("Pad_Tutorial"); } }
    public static Pad_MainGUI MainGUIPanel { get { return Panel<Pad_MainGUI>("Pad_MainUI"); } }
    public static TaskPanel TaskPanel { get { return Panel<TaskPanel>("TaskPanel"); } }
    public static Pad_ChoseCamp ChoseCampPanel { get { return Panel<Pad_ChoseCamp>("Pad_ChoseCamp"); } }
    public static ForgePanel ForgePanel { get { return Panel<ForgePanel>("Pad_Forge"); } }
    public static HeadsDisplay headsDisplay { get { return Panel<HeadsDisplay>("HeadsDisplay"); } }
    public static GUIScriptEnter ScriptEnter { get { return Panel<GUIScriptEnter>("Pad_ScriptEnter"); } }
    public static Pad_BossInfo Bossinfo { get { return Panel<Pad_BossInfo>("Pad_BossInfo"); } }
    public static Pad_GiftBag PadGiftBad { get { return Panel<Pad_GiftBag>("Pad_GiftBag"); } }
    public static Pad_Cloak PadCloak { get { return Panel<Pad_Cloak>("Pad_Cloak"); } }
    public static UIExperienceTip ExperiencePanel { get { return Panel<UIExperienceTip>("UIExperienceTip"); } }
    public static CopyEndPanel CopyEndPanel { get { return Panel<CopyEndPanel>("CopyEndPanel"); } }
    public static Pad_cutscene CutscenePad { get { return Panel<Pad_cutscene>("Pad_cutscene"); } }
    public static ChatRoom chattingroomPanel { get { return Panel<ChatRoom>("ChatRoom"); } }
    public static TeamScript Teampanel { get { return Panel<TeamScript>("TeamScript"); } }
    public static PlayerSkills SkillPanel { get { return Panel<PlayerSkills>("PlayerSkills"); } }
    public static Pad_GetTreasure GetTreasure { get { return Panel<Pad_GetTreasure>("Pad_GetTreasure"); } }
    public static Pad_NewServerActive NewServerActive { get { return Panel<Pad_NewServerActive>("Pad_NewServerActive"); } }

    /// <summary>Shows the named icon on the sprite.</summary>
    public void _LoadTexture(string name, UISprite sprite)
    {
        sprite.spriteName = name;
    }

    public UIAtlas GetPreloadedAtlas(string name)
    {
        PreDownloadAtlas found = preloadAtlas.Find(a => a.Name == name);
        return found == null ? null : found.atlas;
    }


    public static pad_Wuxun WuxunPanel { get { return Panel<pad_Wuxun>("Pad_wuxun"); } }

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

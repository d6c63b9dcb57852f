using UnityEngine;

/// <summary>
/// The main screen (GUIManager.MainGUIPanel, view Pad_MainUI): the skill bar (playerskilluse), the
/// mission track, the guide arrow, the path-finding effect, the shield button's red dot and the
/// class advancement and reincarnation icons. Only the members the rest of the client calls are here.
/// </summary>
public class Pad_MainGUI : PadBase
{
    public PlayerSkillUse playerskilluse;
    public GameObject _taskTrack;
    public GameObject arrow;
    public GameObject findEff;
    public GameObject sheildRed;
    public GameObject transferIcon;
    public GameObject transmigrationIcon;

    public void ShowArrow(bool isShow, bool flag)
    {
        arrow.SetActive(isShow);
    }

    /// <summary>Refreshes the screen's level and mission hints; this part of the client has none.</summary>
    public void CheckLevelOrMission()
    {
    }

    /// <summary>Shows the screen, or makes it see-through while a dialogue covers it.</summary>
    public void ChangeAlpha(bool isShow)
    {
        GetComponent<UIPanel>().alpha = isShow ? 1f : 0f;
    }

    /// <summary>The effect shown while the player walks a found path.</summary>
    public void ShowFindEff(bool isShow)
    {
        findEff.SetActive(isShow);
    }

    /// <summary>A click on the mission track: the player's AI takes up the current main-line mission.</summary>
    public void OnClickMain()
    {
        PlayController.Instance.components.aiMgr.curMisId = PlayerManager.characterInfo.cur_mission_id;
    }

    /// <summary>The shield button's red dot: on while a shield upgrade is affordable.</summary>
    public void UpdateSheildValue()
    {
        sheildRed.SetActive(GUIManager.SheildPanel.CheckRedPoint());
    }

    /// <summary>The advancement icon shows while the table has a next class stage for the character.</summary>
    public void TransferIconRule()
    {
        RoleInfo role = PlayerManager.characterInfo;
        transferIcon.SetActive(LoadConfigManager.clientGeneralConfig.GetTransferItem((uint)role.carr, role.camp)["item"][role.carrlvl + 1] != null);
    }

    /// <summary>The reincarnation icon shows while the next class stage is a reincarnation ("Reincarnation" in the common settings).</summary>
    public void TransmigrationIconRule()
    {
        string[] stages = LoadConfigManager.clientGeneralConfig.GetCommonConf("Reincarnation")._str.Split(',');
        transmigrationIcon.SetActive(System.Array.IndexOf(stages, (PlayerManager.characterInfo.carrlvl + 1).ToString()) >= 0);
    }
}

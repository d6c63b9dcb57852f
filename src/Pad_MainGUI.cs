using UnityEngine;

/// <summary>
/// The main screen. Here: its skill bar (playerskilluse), its shield button's red dot and the class
/// advancement and reincarnation icons.
/// </summary>
public class Pad_MainGUI : PadBase
{
    public PlayerSkillUse playerskilluse;
    public GameObject sheildRed;
    public GameObject transferIcon;
    public GameObject transmigrationIcon;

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

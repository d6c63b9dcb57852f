using UnityEngine;

/// <summary>
/// The main screen (GUIManager.MainGUIPanel, view Pad_MainUI): the skill bar (playerskilluse), the
/// mission track, the guide arrow and the path-finding effect. Only the members the rest of the
/// client calls are here.
/// </summary>
public class Pad_MainGUI : PadBase
{
    public PlayerSkillUse playerskilluse;
    public GameObject _taskTrack;
    public GameObject arrow;
    public GameObject findEff;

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
}

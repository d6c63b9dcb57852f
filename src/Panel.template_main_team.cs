/*
 * Shows one teammate entry. SetPlayerData fills the name, level and head sprite from a
 * team_teammate and keeps its cid. _setRemotePlayerData uses that cid to accept only matching
 * attribute updates for the HP bar and level. The owner toggles the leader, selection and gensui
 * objects through the setters, and a click on bg plays a sound and passes this entry to
 * ActionOnClick.
 */
using NetSocket;
using System;
using XLua;

public class template_main_team : UnityEngine.MonoBehaviour
{
    public UILabel PlayerName;

    public UILabel PlayerLevel;

    public UISprite headSpriteName;

    public UnityEngine.GameObject Leader;

    public UIProgressBar hpProgres;

    public UnityEngine.GameObject selectbg;

    public UnityEngine.GameObject bg;

    public UnityEngine.GameObject gensui;

    public team_teammate data;

    /// <summary>
    /// Mirrors the selection background state set through SetSelectbg.
    /// </summary>
    public bool isShowArrBtn;

    public UnityEngine.GameObject msgGo;

    /// <summary>
    /// Cid of the shown teammate; it keeps its last value when SetPlayerData is called with null.
    /// </summary>
    private uint cid;

    [NonSerialized]
    public Action<template_main_team> ActionOnClick;

    [Hotfix]
    public template_main_team()
    {
    }

    [Hotfix]
    private void Start()
    {
        // Clicks on bg are routed through UIEventListener to OnClickTemp.
        UIEventListener.Get(this.bg.gameObject).onClick = new UIEventListener.VoidDelegate(this.OnClickTemp);
    }

    [Hotfix]
    public void SetPlayerData(team_teammate data)
    {
        this.data = data;
        if (data == null)
        {
            this.msgGo.SetActive(false);
        }
        else
        {
            this.data = data;
            this.cid = data.cid;
            // The leader marker is cleared on every refresh, so SetTeamLeader must be called
            // afterwards for the leader.
            this.Leader.SetActive(false);
            this._setheadSpriteName((int)data.sex, data.camp, (int)data.carr);
            this._setPlayerName(data.name);
            this._setPlayerLevel((int)data.level, (int)data.carrlvl);
            this.msgGo.SetActive(true);
        }
    }

    [Hotfix]
    public void SetSelectbg(bool b)
    {
        this.isShowArrBtn = b;
        this.selectbg.SetActive(b);
    }

    [Hotfix]
    public void SetGenSui(bool b)
    {
        this.gensui.SetActive(b);
    }

    [Hotfix]
    public void SetTeamLeader()
    {
        this.Leader.SetActive(true);
    }

    [Hotfix]
    public void _setRemotePlayerData(Request.s2c_member_att_change data)
    {
        if (data.cid == this.cid)
        {
            if (this.hpProgres != null)
            {
                // The fill ratio is hp over maxhp, computed as floats.
                this.hpProgres.value = (float)data.hp / (float)data.maxhp;
            }
            if (this.PlayerLevel != null)
            {
                this.PlayerLevel.text = data.level.ToString() + SystemManager.database.GetLanguagePark("newpanel", "level");
            }
        }
    }

    [Hotfix]
    private void _setPlayerName(string txt)
    {
        if (this.PlayerName != null)
        {
            this.PlayerName.text = txt;
        }
    }

    [Hotfix]
    private void _setPlayerLevel(int lvl, int carr)
    {
        if (this.PlayerLevel != null)
        {
            this.PlayerLevel.text = lvl.ToString() + SystemManager.database.GetLanguagePark("newpanel", "level");
        }
    }

    [Hotfix]
    private void _setheadSpriteName(int sex, uint camp, int carr = 0)
    {
        if (this.headSpriteName != null)
        {
            if (camp == 0U)
            {
                // Camp 0 uses head_<sex>; any other camp uses head_<carr>_<sex>_<camp>, e.g. carr
                // 3, sex 1, camp 2 give head_3_1_2.
                this.headSpriteName.spriteName = "head_" + sex;
            }
            else
            {
                this.headSpriteName.spriteName = "head_" + carr + "_" + sex + "_" + camp;
            }
        }
    }

    [Hotfix]
    private void OnClickTemp(UnityEngine.GameObject go)
    {
        // Without a listener the click does nothing, not even the sound.
        if (this.ActionOnClick != null)
        {
            GameManager.audioManager.PlayPeristSoundWithName("jm_ty_1", "jm_ty_1", false, true);
            this.ActionOnClick(this);
        }
    }
}

using UnityEngine;
using XLua;
using System;
using NetSocket.Request;

/// <summary>
/// Serializable so Unity saves these references when this is a component's field.
/// </summary>
[System.Serializable]
public class SkillBtnContainer
{
    //技能图标按钮
    public GameObject skillGo;
    public SkillUIButton skillbtn;
    public UISprite skillicon;
    //解锁界面
    public GameObject skillLock;
    public UILabel locklable;
    public UISprite lockbg;

    public int skillPos;
    public int skillType;
    public int skillId;
    public bool isFlying;
	
    /// <summary>
    /// Every button starts locked.
    /// </summary>
    public SKillBtnState skillbtnState = SKillBtnState.Locked;
    public UISprite canunlockAnimation;
}

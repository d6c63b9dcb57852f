using NetSocket;
using UnityEngine;
using Xunit;

/// <summary>A buff row of the main screen and its tip.</summary>
public class BuffTests
{
    [Fact]
    public void ABuffRowShowsItsIconCountsDownToItsEndAndAClickShowsItsTip()
    {
        Play.Start();
        // a pet experience buff ends with the worn pet item: 1 day 2 hours 3 minutes 4 seconds from now
        PlayerManager.bagPacks.EquipmentPackIndexs[9] = new EquipmentItem { info = new ItemInfo { tpid = 5001, expire = (uint)(Connection.cur_server_tm / 1000 + 93784) } };
        var row = GUIManager.Instance.GetPanelObj("template_main_buff").GetComponent<template_main_buff>();
        // an ordinary buff counts down to its own end: 1 hour 2 minutes 3 seconds from now
        row.UpdateBuff(0, new msg_state_par { id = 12, end_tm = (int)(Connection.cur_server_tm / 1000 + 3723) });
        EngineLoop.Frame(0f);
        Assert.Matches("^1时2分[23]秒$", row.time.text);
        row.UpdateBuff(0, new msg_state_par { id = 301 });
        Assert.Equal("buff_301", row.bufficon.spriteName);
        Assert.Equal("宠物经验(加成)", row.buffname.text);
        Assert.Equal("宠物经验加成", row.description.text);
        EngineLoop.Frame(0f);
        Assert.Matches("^1天2时3分[34]秒$", row.time.text);
        UICamera.Notify(row.gameObject, "OnClick", null);
        var tip = GUIManager.Instance.GetPanelObj("UIToolBuffTip").GetComponent<UIToolBuffTip>();
        Assert.Equal("宠物经验", tip.buffname.text);

        row.UpdateBuff(0, new msg_state_par { id = 12 });
        Assert.Equal("buff_12", row.bufficon.spriteName);
        Assert.Equal("攻击提升", row.buffname.text);
        Assert.Equal("攻击+10", row.description.text);
        UICamera.Notify(row.gameObject, "OnClick", null);
        Assert.True(tip.gameObject.activeSelf);
        Assert.Equal("攻击提升", tip.buffname.text);
        Assert.Equal("攻击+10", tip.description.text);
    }
}

/*
 * Builds server chat messages bit by bit and checks how the main-screen chat line and the chat
 * room draw them. The messages are either read back into s2c_chat_msg for direct calls or pushed
 * as raw bits through the shop test's server. Every test starts the game and sets the own
 * character id to 1, so a sender id of 1 counts as the player's own line. Bare strips whitespace
 * so that texts padded around emoticon sprites can be compared.
 */
using System.Linq;
using Cross;
using NetSocket.Request;
using UnityEngine;
using Xunit;

/// <summary>Chat lines drawn from the server's chat message, voice clips and emoticons.</summary>
public class ChatTests
{
    /// <summary>A chat message as the server sends it (tp, sender block, no team/monster/spec/broadcast, text).</summary>
    internal static s2c_chat_msg Chat(ChatType tp, uint cid, string nm, uint vip, string msg)
    {
        // Writes the bits, then parses them with the client's own reader, so the message holds
        // what a received one would.
        BitsArray w = ChatBits(tp, cid, nm, vip, msg);
        var m = new s2c_chat_msg();
        // Take keeps only get_byte_size bytes of the writer's array, so the reader sees just the
        // written message and no trailing space.
        m.readbyte(new BitsArray(w.byte_ary.Take((int)w.get_byte_size()).ToArray()));
        return m;
    }

    static BitsArray ChatBits(ChatType tp, uint cid, string nm, uint vip, string msg)
    {
        var w = new BitsArray();
        // Order and widths must match the reader: type in 4 bits, a true flag opening the sender
        // block, the sender id in 24 bits, four fixed small fields, a true flag before the 4-bit
        // VIP level, four false flags, the name, four more false flags, then the text.
        w.write_uint((uint)tp, 4);
        w.write_bool(true);
        foreach (var (v, n) in new[] { (cid, 24), (1u, 4), (1u, 2), (2u, 2), (3u, 4) }) w.write_uint(v, n);
        w.write_bool(true); w.write_uint(vip, 4);
        for (int i = 0; i < 4; i++) w.write_bool(false);
        w.write_str(nm);
        for (int i = 0; i < 4; i++) w.write_bool(false);
        w.write_str(msg);
        return w;
    }

    /// <summary>The text without the blanks and line breaks that make room for the emoticons.</summary>
    static string Bare(string text) => new string(text.Where(c => !char.IsWhiteSpace(c)).ToArray());

    [Fact]
    public void AMessageDrawsItsChannelVipBadgeSenderLinkAndColours()
    {
        Play.Start();
        PlayerManager.characterInfo.cid = 1;
        var line = GUIManager.Instance.GetPanelObj("template_main_chat").GetComponent<template_main_chat>();
        // Sender 42 with VIP 3 gets a shown badge and a link built from name and id; the #r code
        // is expected to turn red and the word after it is masked with asterisks.
        line.UpdateMsg(Chat(ChatType.NORMAL, 42, "Ann", 3, "hi #rfuck"));
        Assert.Equal("shijie", line._type.TextureName);
        Assert.True(line._vip.gameObject.activeSelf);
        Assert.Equal("                 [u][url=openui_checkTip_Ann_42][28e7f8]Ann[-][/url][/u]:[ffffff]hi [ff0000]****", line._text.text);

        // Sender id 1 equals the own cid, so the name shows as 我 without a link; the yy= text is a
        // voice clip whose 4500 is shown as 4".
        line.UpdateMsg(Chat(ChatType.WHISPER, 1, "Me", 0, "yy=4500yy=v/1"));
        Assert.False(line._vip.gameObject.activeSelf);
        Assert.Equal("[u][28e7f8]我[-][/u]:[ff86f2]4\"", Bare(line._text.text));
        Assert.Equal("f99", line._text.GetComponentInChildren<UISprite>().spriteName);
    }

    [Fact]
    public void TheOwnLineTakesTheSelfLayoutAndVoiceLinesPlayInTurn()
    {
        Play.Start();
        PlayerManager.characterInfo.cid = 1;
        ChatRoom room = GUIManager.chattingroomPanel;
        room.ShowPad(true);
        using (var server = new ShopTests.Server())
        {
            // Raw bits go out through the server as a received message, so the room's own handler
            // adds the row.
            server.Push<s2c_chat_msg>(ChatBits(ChatType.NORMAL, 1, "Me", 0, "hello"));
            Assert.True(EngineLoop.RunUntil(() => room.grid.transform.childCount == 1, 5f));
            // A server broadcast: no sender, no spec, only its text.
            server.Push<s2c_chat_msg>((uint)ChatType.SPEC, 4, false, false, false, false, false, "维护通知");
            // RunUntil is needed because the pushed message arrives over the connection, not at
            // once.
            Assert.True(EngineLoop.RunUntil(() => room.grid.transform.childCount == 2, 5f));
            Assert.Equal("维护通知", room.grid.transform.GetChild(1).GetComponent<ShowChatPrebab>().Systalktable.text);
        }
        ShowChatPrebab own = room.grid.transform.GetChild(0).GetComponent<ShowChatPrebab>();
        Assert.True(own.self.activeSelf);
        Assert.False(own.other.activeSelf);
        Assert.Equal("[31A5A0]我:", own.selfname.text);
        Assert.Equal("[411c00]hello[-]", own.selftalktable.text);

        // AddChatMsg returns the new row; a team voice clip from another sender is expected to
        // start playing at once and to stop the music.
        ShowChatPrebab voice = room.AddChatMsg(Chat(ChatType.TEAM, 42, "Ann", 0, "yy=4500yy=v/a"));
        Assert.True(voice.other.activeSelf);
        Assert.Equal("[31A5A0]Ann:", voice.othername.text);
        Assert.Equal("4\"", voice.otherYYTime.text);
        Assert.Equal("v/a", YunVaSDK_YuYin.Instance.Playing);
        Assert.True(GameManager.audioManager.BlMusicStop);
        // A second clip waits behind the playing one; each 0.1 s frame moves to the next, and once
        // nothing is left the music resumes.
        voice.AddAutoPlayOther("v/b");
        Assert.Equal("v/a", YunVaSDK_YuYin.Instance.Playing);
        EngineLoop.Frame(0.1f);
        Assert.Equal("v/b", YunVaSDK_YuYin.Instance.Playing);
        EngineLoop.Frame(0.1f);
        Assert.Null(YunVaSDK_YuYin.Instance.Playing);
        Assert.False(GameManager.audioManager.BlMusicStop);
    }

    [Fact]
    public void EmoticonCodesBecomeSpritesAndOtherTextStays()
    {
        Play.Start();
        RichText text = GUIManager.Instance.GetPanelObj("template_main_chat").GetComponent<template_main_chat>()._text;
        // Each @e code is expected to become a child sprite named by its digits and to leave the
        // text, which keeps its colour tag.
        text.SetText("[ff0000]a@e001b@e002");
        Assert.Equal(new[] { "001", "002" }, text.GetComponentsInChildren<UISprite>().Select(s => s.spriteName));
        Assert.Equal("[ff0000]ab", Bare(text.text));
        EngineLoop.Frame(0f);
        // The frame before lets the old sprites go, so a text without codes ends with no sprites
        // and stays exactly as given.
        text.SetText("no codes [u]here[/u]");
        EngineLoop.Frame(0f);
        Assert.Equal("no codes [u]here[/u]", text.text);
        Assert.Empty(text.GetComponentsInChildren<UISprite>());
    }
}

/*
 * Each test creates a fresh player and an AutoRunGame bot, opens panels, then runs EngineLoop
 * frames to see which panels the bot closes at once and which after a five-second pass, when it
 * takes the current main mission, and how an accept it sends is answered.
 */
using NetSocket.Request;
using UnityEngine;
using Xunit;

public class AutoRunTests
{
    [Fact]
    public void BotClicksDialoguesAndSkipsEachFrameAndEveryFiveSecondsClosesAPanelOrTakesTheMainQuest()
    {
        Play.Start();
        PlayController player = new GameObject("player").AddComponent<PlayController>();
        PlayerManager.characterInfo.cur_mission_id = 2;
        new GameObject("bot").AddComponent<AutoRunGame>();
        GUIManager.NpcPanel.OpenNPCFun(1003);
        GUIManager.CutscenePad.ShowPad(true);
        GUIManager.PadGiftBad.ShowPad(true);
        // A single 0.1 s frame already closes the NPC dialogue and the cutscene, but the gift
        // panel stays open until the five-second pass.
        EngineLoop.Frame(0.1f);
        Assert.False(GUIManager.NpcPanel.IsShow());
        Assert.False(GUIManager.CutscenePad.IsShow());
        Assert.True(GUIManager.PadGiftBad.IsShow());

        EngineLoop.Run(5f);
        Assert.False(GUIManager.PadGiftBad.IsShow());
        // The first five seconds close a panel but take no mission; the next five set the AI's
        // mission to cur_mission_id 2.
        Assert.Equal(0u, player.components.aiMgr.GetCurAIDoMisId());
        EngineLoop.Run(5f);
        Assert.Equal(2u, player.components.aiMgr.GetCurAIDoMisId());
    }

    [Fact]
    public void TheDialogueTheBotAcceptedInClosesOnTheServersReply()
    {
        Play.Start();
        // A new MissionData starts the accept with no mission state left over.
        GameDataManager.missionData = new MissionData();
        new GameObject("player").AddComponent<PlayController>();
        using (var server = new ShopTests.Server())
        {
            new GameObject("bot").AddComponent<AutoRunGame>();
            GUIManager.NpcPanel.OpenNPCFun(1001);
            EngineLoop.Frame(0.1f);
            // The bot's accept carries mission 1 in its first 15 bits; the reply pushed with that
            // id closes the dialogue.
            Assert.Equal(1u, server.Next(c2s_accept_mis.t_msg_type).read_uint(15));
            server.Push<s2c_accept_mis_res>(1, 16, 1, 15);
            Assert.True(EngineLoop.RunUntil(() => !GUIManager.NpcPanel.IsShow(), 5f));
        }
    }
}

/*
 * Runs the tutorial pad. A guide started by id is marked done in PlayerPrefs, points its arrow at
 * its target and advances on clicks, and it does not run again for that character. A level guide
 * starts only from a level-up message.
 */
using NetSocket.Request;
using UnityEngine;
using Xunit;

public class TutorialTests
{
    [Fact]
    public void GuideRunsOncePerCharacterPointsAtItsTargetAndMovesOn()
    {
        Play.Start();
        SystemManager.sid = 3;
        PlayerManager.characterInfo.cid = 7;
        Pad_Tutorial pad = GUIManager.TutorialPad;
        pad.DoGuildById(1);
        EngineLoop.Run(3f);
        Assert.True(pad.IsShow());
        // The key joins server id 3, character id 7 and guide id 1.
        Assert.Equal("done", PlayerPrefs.GetString("3_7_1"));
        Assert.Equal("村长", pad.NpcName.text);
        Assert.Equal("[ffcc00]勇士[-]，点这里看看你的任务。", pad.RightWord.text);
        Transform target = pad.transform.Find("TaskTrack");
        Assert.True(pad.Arrow.gameObject.activeSelf);
        // The arrow is placed 160 to the right of its target.
        Assert.Equal(target.localPosition.x + 160, pad.Arrow.localPosition.x);

        UICamera.Notify(target.gameObject, "OnClick", null);
        EngineLoop.Run(0.3f);
        Assert.Equal(2, Pad_Tutorial.GuildIndex);
        Assert.True(pad.LeftFrame.activeSelf);
        UICamera.Notify(pad.AnyAreaCollider.gameObject, "OnClick", null);
        EngineLoop.Run(0.3f);
        Assert.False(pad.IsShow());

        // The done mark stops guide 1 from showing a second time.
        pad.DoGuildById(1);
        EngineLoop.Run(0.3f);
        Assert.False(pad.IsShow());
    }

    [Fact]
    public void ALevelGuideStartsOnlyOnTheLevelUpToItsLevel()
    {
        Play.Start();
        SystemManager.sid = 3;
        PlayerManager.characterInfo.cid = 8;
        PlayerManager.characterInfo.level = 10;
        PlayerManager.characterInfo.cur_mission_id = 0;
        GUIManager.TutorialPad.CheckTutorial(false);
        // Checking at level 10 without a level-up leaves guide 3 unmarked.
        Assert.Equal("", PlayerPrefs.GetString("3_8_3"));
        using (var server = new ShopTests.Server())
        {
            // The level-up message starts guide 3, which then writes its done mark.
            server.Push<s2c_lvl_up>(0, 12, 10, 10);
            Assert.True(EngineLoop.RunUntil(() => PlayerPrefs.GetString("3_8_3") == "done", 5f));
        }
    }
}

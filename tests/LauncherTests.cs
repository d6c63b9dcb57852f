/*
 * Starts the game against an UpdateServer and follows UpdateManager through its checks, downloads
 * and confirm dialogs to the LoginStep scene. Files lists server files as name=content, and Local
 * gives the path where a downloaded file lands. Confirm waits for the dialog while recording
 * progress labels, clicks its button and returns the text it showed, so a sequence of dialogs can
 * be asserted in order.
 */
using System.Collections.Generic;
using System.IO;
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

/// <summary>The launcher (UpdateManager) from the game's start against a local update server.</summary>
public class LauncherTests
{
    static readonly string[] Files = { "a.txt=hello", "b.txt=world!" };

    static string Local(string file) { return Path.Combine(Application.persistentDataPath, "AssetBundles", file); }
    static bool InLogin() { return SceneManager.GetActiveScene().name == "LoginStep"; }
    static GameObject Dialog { get { return ConfirmDialogUpdate.Instance.dialog; } }

    /// <summary>Runs until the confirm dialog shows, and clicks its button; returns what it said.</summary>
    static string Confirm(List<string> labels = null)
    {
        Assert.True(EngineLoop.RunUntil(() => { Record(labels); return Dialog.activeSelf; }, 10f));
        string said = ConfirmDialogUpdate.Instance.contentLabel.text;
        UICamera.Notify(ConfirmDialogUpdate.Instance.confirmButton, "OnClick", null);
        return said;
    }

    static void Record(List<string> labels)
    {
        string label = UpdateManager.Instance != null ? UpdateManager.Instance.currentProgressLabel.text : null;
        // A label is added only when it differs from the last recorded one, so a label shown over
        // many frames appears once.
        if (labels != null && label != null && (labels.Count == 0 || labels[labels.Count - 1] != label)) labels.Add(label);
    }

    static void FirstRun(UpdateServer server, List<string> labels = null)
    {
        Play.Start(server.Ip);
        // The files are tiny, so the size reads 0.00MB.
        Assert.Equal("有资源需要更新，大小[ffaf46]0.00MB[-]", Confirm(labels));
        Assert.True(EngineLoop.RunUntil(() => { Record(labels); return InLogin(); }, 10f));
    }

    [Fact]
    public void FirstRunDownloadsTheNewerFilesWritesTheVersionsAndLoadsTheLogin()
    {
        using (var server = new UpdateServer(2, Files))
        {
            var labels = new List<string>();
            FirstRun(server, labels);
            Assert.Equal("hello", File.ReadAllText(Local("a.txt")));
            Assert.Equal("world!", File.ReadAllText(Local("b.txt")));
            Assert.Equal("2", File.ReadAllText(Local("version.txt")));
            Assert.Equal(File.ReadAllText(Path.Combine(server.Root, "rr.dat")), File.ReadAllText(Local("rr.dat")));
            // Expected order: the three checking labels first, then the update progress at 0/2,
            // and the finish label last.
            Assert.Equal(new[] { "检查服务器文件更新", "检查版本号", "正在对比服务器资源" }, labels.GetRange(0, 3));
            Assert.Equal("正在更新资源文件[ffaf46]0.00 MB/0.00 MB[-](0/2)", labels[3]);
            Assert.Equal("更新完成", labels[labels.Count - 1]);
            // The launcher keeps the address it used in GameData.AssetIp.
            Assert.Equal(GameData.AssetIp, server.Ip);
        }
    }

    [Fact]
    public void SecondRunFindsNothingNewerDownloadsNothingAndLoadsTheLogin()
    {
        using (var server = new UpdateServer(2, Files))
        {
            FirstRun(server);
            // Passing persistentDataPath keeps the first run's files. The local version then
            // matches the server's, so the change to a.txt is not fetched, no dialog appears, and
            // rr.dat is requested only once across both runs.
            server.Put("a.txt", "changed");
            Play.Start(server.Ip, Application.persistentDataPath);
            Assert.True(EngineLoop.RunUntil(() => { Assert.False(Dialog.activeSelf); return InLogin(); }, 10f));
            Assert.Equal("hello", File.ReadAllText(Local("a.txt")));
            Assert.Equal(1, server.Requests("rr.dat"));
        }
    }

    [Fact]
    public void ANewerVersionDownloadsOnlyTheFilesWhoseMd5Changed()
    {
        using (var server = new UpdateServer(2, Files))
        {
            FirstRun(server);
            // Version 3 keeps a.txt's content and changes b.txt, so only b.txt is fetched again:
            // one request for a.txt across both runs and two for b.txt.
            server.Publish(3, "a.txt=hello", "b.txt=again");
            Play.Start(server.Ip, Application.persistentDataPath);
            Confirm();
            Assert.True(EngineLoop.RunUntil(InLogin, 10f));
            Assert.Equal(1, server.Requests("a.txt"));
            Assert.Equal(2, server.Requests("b.txt"));
            Assert.Equal("again", File.ReadAllText(Local("b.txt")));
            Assert.Equal("3", File.ReadAllText(Local("version.txt")));
        }
    }

    [Fact]
    public void AFileTheServerLacksIsTriedAgainThenTheDialogRetriesWithTheNextAddress()
    {
        // lost.txt is given with no content, and the test expects its download to fail.
        using (var server = new UpdateServer(2, "a.txt=hello", "lost.txt"))
        {
            int index = UpdateManager.assetIpCurrentIndex;
            Play.Start(server.Ip);
            Confirm();
            // Failure comes after lost.txt has been requested four times in all. Confirming
            // retries with the next of three asset addresses, wrapping with % 3, and GameConfig is
            // fetched a second time.
            Assert.Equal("更新失败，请稍后重试", Confirm());
            Assert.True(EngineLoop.RunUntil(() => server.Requests("lost.txt") == 4, 5f));
            Assert.Equal((index + 1) % 3, UpdateManager.assetIpCurrentIndex);
            Assert.Equal("有资源需要更新，大小[ffaf46]0.00MB[-]", Confirm());
            Assert.Equal(2, server.Requests("Channels/normal/GameConfig.txt"));
        }
    }

    [Fact]
    public void AMissingGameConfigFailsAndTheRetryAfterItIsBackDownloadsAndLoadsTheLogin()
    {
        using (var server = new UpdateServer(2, Files))
        {
            string config = Path.Combine(server.Root, "Channels/normal/GameConfig.txt");
            // With GameConfig moved aside, the first check fails before any update dialog. The
            // file is put back only while the failure dialog is up, so the retry from that dialog
            // succeeds.
            File.Move(config, config + ".away");
            Play.Start(server.Ip);
            Assert.True(EngineLoop.RunUntil(() => Dialog.activeSelf, 10f));
            Assert.Equal("更新失败，请稍后重试", ConfirmDialogUpdate.Instance.contentLabel.text);
            EngineLoop.Run(0.5f);
            File.Move(config + ".away", config);
            Assert.Equal("更新失败，请稍后重试", Confirm());
            Assert.Equal("有资源需要更新，大小[ffaf46]0.00MB[-]", Confirm());
            Assert.True(EngineLoop.RunUntil(InLogin, 10f));
            Assert.Equal("world!", File.ReadAllText(Local("b.txt")));
        }
    }

    [Fact]
    public void TheAnnouncementAddressIsFetchedAndAMissingOneLeavesTheLauncherGoing()
    {
        using (var server = new UpdateServer(0))
        {
            // Without an announcement file the launcher still reaches the login. After the file is
            // added, a second start reads AnouncementUrl from its JSON into anounceMentPath.
            Play.Start(server.Ip);
            Assert.True(EngineLoop.RunUntil(InLogin, 10f));
            string notice = "http://" + server.Ip + "/notice.txt";
            server.Put("Channels/normal/Anouncement.txt", "{\"AnouncementUrl\": \"" + notice + "\"}");
            Play.Start(server.Ip);
            Assert.True(EngineLoop.RunUntil(InLogin, 10f));
            Assert.Equal(notice, UpdateManager.anounceMentPath);
        }
    }
}

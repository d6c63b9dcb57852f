/*
 * Starts the game through Program.Main with a short run time, then checks that the game manager
 * exists, frames advanced and language data loaded, and that the game manager survives a scene
 * load that destroys other objects.
 */
using UnityEngine;
using Xunit;

public class StartTests
{
    [Fact]
    public void PlayerCreatesTheGameAndStopsWhenTold()
    {
        EngineLoop.Reset();
        Assert.Equal(0, Program.Main(new[] { "--seconds", "0.3" }));
        Assert.NotNull(GameManager.Instance);
        Assert.True(Time.frameCount > 5);
        Assert.Equal("锁定", SystemManager.database.GetLanguagePark("newpanel", "lock"));
    }

    [Fact]
    public void GameManagerOutlivesASceneLoad()
    {
        Play.Start();
        var other = new GameObject("scene object");
        UnityEngine.SceneManagement.SceneManager.LoadScene("LoginStep");
        EngineLoop.Frame(0.1f);
        Assert.True(other == null);
        Assert.True(GameManager.Instance != null);
    }
}

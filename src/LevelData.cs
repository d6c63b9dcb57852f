using NetSocket.Request;

/// <summary>The player's levels (GameDataManager.levelData): the level-mission chapter as the server last told it.</summary>
public class LevelData
{
    s2c_get_lvlmis_res lvlmis = new s2c_get_lvlmis_res();

    public void on_get_lvlmis_res(s2c_get_lvlmis_res msg)
    {
        lvlmis = msg;
    }

    public s2c_get_lvlmis_res get_lvlmis_data()
    {
        return lvlmis;
    }
}

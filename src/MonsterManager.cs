using System.Collections.Generic;

/// <summary>
/// The monsters on the current map by their monster id, and the camera moves waiting for a boss
/// that is not there yet (id to the move's parameter).
/// </summary>
public class MonsterManager
{
    public static MonsterManager Instance = new MonsterManager();
    public readonly Dictionary<uint, BaseController> monsters = new Dictionary<uint, BaseController>();
    public readonly Dictionary<uint, int> lockBossActions = new Dictionary<uint, int>();
    public readonly Dictionary<uint, float> bossShowcamActions = new Dictionary<uint, float>();

    public BaseController GetMonsterByMid(uint mid)
    {
        BaseController monster;
        monsters.TryGetValue(mid, out monster);
        return monster;
    }

    public void AddLockBossAction(uint mid, int param)
    {
        lockBossActions[mid] = param;
    }

    public void AddBossshowcamAction(uint mid, float time)
    {
        bossShowcamActions[mid] = time;
    }
}

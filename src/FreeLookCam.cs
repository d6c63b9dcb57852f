/// <summary>The camera that follows the player: it can lock on a boss, or show one for a time.</summary>
public class FreeLookCam
{
    public uint lockedBoss;
    public int lockParam;
    public uint shownBoss;
    public float showTime;

    public void LockBoss(uint mid, int param)
    {
        lockedBoss = mid;
        lockParam = param;
    }

    public void BossShowCamera(uint mid, float time)
    {
        shownBoss = mid;
        showTime = time;
    }
}

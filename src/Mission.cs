/// <summary>The player's mission tracking (PlayerManager.Instance.mission).</summary>
public class Mission
{
    /// <summary>Set when the track's lines are to be made again, for the track panel (not in this part of the client).</summary>
    public bool trackChanged;

    public void RefreshMisTrack(string misid)
    {
        trackChanged = true;
    }
}

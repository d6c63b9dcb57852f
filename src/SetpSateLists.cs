using System.Collections.Generic;

/// <summary>The checks of one advancement step, and whether all of them pass.</summary>
public class SetpSateLists
{
    public List<setpState> SetpList = new List<setpState>();
    public bool Fined;
}

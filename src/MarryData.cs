using NetSocket.Request;

/// <summary>The player's marriage (GameDataManager.marryData): the last marriage reply, null while single.</summary>
public class MarryData
{
    public s2c_marry_res marry;

    public s2c_marry_res getlocakMarryData()
    {
        return marry;
    }
}

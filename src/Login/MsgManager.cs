using NetSocket.Request;
using NetworkManager;

/// <summary>
/// The part of the message hub that the login screen calls: the instance, the login's start time
/// and the two requests sent after the login. MsgManager.cs and MsgManager.2.cs (with their third
/// part) replace this file when they join the build with the hot-fix delegates.
/// </summary>
public class MsgManager : UnityEngine.MonoBehaviour
{
    private static MsgManager _instance;
    public static float loginST;

    public static MsgManager instance
    {
        get { return _instance; }
    }

    void Awake()
    {
        _instance = this;
    }

    /// <summary>Asks the world count; s2c_ret_world_count answers.</summary>
    public void Requie_WorldCount()
    {
        ClientHandle.Send(new c2s_get_world_count());
    }

    /// <summary>Asks the server's version and clocks; s2c_ret_ver answers.</summary>
    public void Requie_ServerVer()
    {
        ClientHandle.Send(new c2s_get_ver());
    }
}

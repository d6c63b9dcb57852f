using System;
using System.Collections.Generic;
using NetSocket.Request;

/// <summary>
/// The other players the client knows (RemotePlayerManager.Instance), by cid. A player not known
/// yet is asked for (c2s_get_player_show_info); the answer (AddPlayerInfos) hands him on.
/// </summary>
public class RemotePlayerManager
{
    public static RemotePlayerManager Instance = new RemotePlayerManager();
    public Dictionary<uint, RemotePlayerInfo> RemotePlayerInfos = new Dictionary<uint, RemotePlayerInfo>();
    readonly Dictionary<uint, Action<RemotePlayerInfo>> waiting = new Dictionary<uint, Action<RemotePlayerInfo>>();

    /// <summary>Hands player cid's info to callback, at once when he is known; tp is the kind of info asked (1: what is shown of him).</summary>
    public void GetPlayerInfoByCid(uint cid, Action<RemotePlayerInfo> callback, int tp)
    {
        RemotePlayerInfo info;
        if (RemotePlayerInfos.TryGetValue(cid, out info))
        {
            callback(info);
            return;
        }
        waiting[cid] = callback;
        NetworkManager.ClientHandle.Send(new c2s_get_player_show_info { cidary = new List<uint> { cid } });
    }

    /// <summary>The players the server showed (s2c_player_show_info): kept, and handed to whoever waits for them.</summary>
    public void AddPlayerInfos(s2c_player_show_info msg)
    {
        foreach (RemotePlayerInfo info in msg.pary)
        {
            RemotePlayerInfos[info.cid] = info;
            Action<RemotePlayerInfo> callback;
            if (waiting.TryGetValue(info.cid, out callback))
            {
                waiting.Remove(info.cid);
                callback(info);
            }
        }
    }
}

/*
 * Callback shapes for connection, data writes, errors and received data, split into client forms
 * that also pass the Iclient_requst and plain forms without it, plus map object kinds.
 */
using System.Collections.Generic;
using Cross;
using NetSocket.Request;

namespace NetSocket
{
    public delegate void ConnectionDelegate();
    public delegate void DisConnectionDelegate();

    public delegate void OnClientConnected();
    public delegate void OnClientDataWrite(byte[] buff);
    public delegate void OnClientErrorLog(string str, string type);
    public delegate void OnClientRevcFullTypeData(Dictionary<uint, Variant> data, Iclient_requst icr);
    /// <summary>
    /// RPC data arrives as a BitsArray with its cmd_id, while the plain OnRpcDataDelegate gets raw
    /// bytes.
    /// </summary>
    public delegate void OnClientRevcRpcData(BitsArray data, uint cmd_id, Iclient_requst icr);
    public delegate void OnClientRevcTypeData(Dictionary<uint, Variant> data, Iclient_requst icr);

    public delegate void OnConfigLoadComplate(byte[] buff);

    public delegate void OnDataWriteDelegate(byte[] msg);
    public delegate void OnErrorDelegate(string error);
    public delegate void OnFullTypeDataDelegate(Dictionary<uint, Variant> data);
    public delegate void OnRpcDataDelegate(byte[] msg);
    public delegate void OnTypeDataDelegate(Dictionary<uint, Variant> data);

    public enum map_object_type
    {
        t_error = 0,
        t_player = 1,
        t_monster = 2,
        t_dropitem = 3,
        t_hookitem = 4,
        t_npc = 5,
        /// <summary>
        /// t_max (6) is one past t_npc (5).
        /// </summary>
        t_max = 6,
    }
}

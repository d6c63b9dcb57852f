using UnityEngine;
using XLua;
#pragma warning disable 0414
public class playInfoCacheC
{
    public int tm;
    public NetSocket.Request.s2c_query_ply_info_res data;
    public playInfoCacheC()
    {
        // Starts with an empty response so data is not null before a query result is stored.
        data = new NetSocket.Request.s2c_query_ply_info_res();
    }
}

namespace NetSocket.Request
{
    /// <summary>
    /// The packet kind in a request's header (Protocol_base.make_rpc_pkg_header). Every request
    /// is a client request; the files that pass 0 for it build the same header.
    /// </summary>
    public enum ProtocolRequstCode
    {
        ECLIENT_REQST = 0,
    }
}

namespace NetSocket.Request
{
    /// <summary>
    /// c2s_create_team's tp: 4 bits, where 0 sends no payload, so the layouts are 1 to 15 (here in
    /// the order the request tests them).
    /// </summary>
    public enum TEAM_CREATE_TP
    {
        TCRT_NORMAL = 1,
        TCRT_TEAM = 2,
        TCRT_TOWER_TEAM = 3,
        TCRT_ONEKEY = 4,
        TCRT_AUTO_TARVEN_TEAM = 5,
        TCRT_BACK_PRE_WRAP = 6,
        TCRT_BACK_PRE_TEMPLER = 7,
        TCRT_INNER_TOWER = 8,
        TCRT_INNER_TEMPLER = 9,
    }
}

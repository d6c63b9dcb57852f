namespace NetSocket.Request
{
    /// <summary>
    /// The code bytes of the requests in Protocol_c2s_itm.cs: each goes out as one byte, the
    /// request's id less 60000 (C2S_NPC_TRANS is request 60019).
    /// </summary>
    public enum MessageProtocol
    {
        C2S_NPC_TRANS = 19,
        C2S_GET_WRDBOSS_RESPAWNTM = 20,
        C2S_RESPAWN = 21,
        C2S_FETCH_ITM_CARD = 22,
        C2S_GET_ITMCARDS = 23,
        C2S_GET_PLYLVL_PRIZE = 24,
        C2S_SET_SPRITE_INVISIBLE = 30,
        C2S_TRANS_REPO_ITM = 33,
        C2S_SET_CUR_ARCHIVE = 34,
        C2S_GET_ARCHIVES_RES = 35,
        C2S_GET_OLAWD = 36,
        C2S_MOD_PKG_SPC = 37,
        C2S_REPAIR_WPN = 38,
        C2S_REPAIR_EQP_DURA = 39,
        C2S_GET_GMIS = 42,
        C2S_FETCH_GMIS_AWD = 43,
        C2S_GET_OL_TM = 44,
        C2S_GET_RACT = 45,
        C2S_GET_VIP = 46,
        C2S_WH = 48,
        C2S_GET_LINE_INFO = 49,
        C2S_GET_PLAYER_SHOW_INFO = 51,
        C2S_GET_SPRITE_HP_INFO = 53,
        C2S_BEGIN_CHANGE_MAP = 57,
        C2S_END_CHANGE_MAP = 58,
        C2S_EQP_FRG_TRANS = 59,
        C2S_SORT_PKG = 61,
        C2S_BUY_ITEM = 62,
        C2S_SELL_ITEM = 63,
        C2S_BUY_SOLD_ITEM = 64,
    }
}

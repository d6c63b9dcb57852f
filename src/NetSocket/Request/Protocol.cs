/*
 * Lists request ids in ascending order, with gaps at 60199, 60206, 60207 and 60209; make_pkg sends
 * each as its code byte, id % 10000, so 60226 goes out as 226, which fits one byte.
 */
namespace NetSocket.Request
{
    /// <summary>Ids of the auction and clan requests (auction.cs, clan.cs), as their t_msg_type.</summary>
    public enum Protocol
    {
        C2S_QUERY_PET = 60198,
        /// <summary>
        /// Each answer is its request's id less 10000: 60200 is answered by s2c_add_auc_itm_res,
        /// 50200.
        /// </summary>
        C2S_ADD_AUC_ITM = 60200,
        C2S_RMV_AUC_ITM = 60201,
        C2S_BUY_AUC_ITM = 60202,
        C2S_GET_PLY_AUC_LIST = 60203,
        C2S_FETCH_AUC_MONEY = 60204,
        C2S_AUCTION_DO = 60205,
        C2S_COLLECT_CINFO = 60208,
        C2S_CREATE_CLAN = 60210,
        C2S_JOIN_CLAN_REQ = 60211,
        C2S_APROV_JOIN_CLAN = 60212,
        C2S_LEAVE_CLAN = 60213,
        C2S_CLAN_DONATE = 60214,
        C2S_SPEND_CLAN_MONEY = 60215,
        C2S_CHANGE_PLY_CLANC = 60216,
        C2S_KICK_CLAN_PLY = 60217,
        C2S_CHANGE_CLAN_LEADER = 60218,
        C2S_CHANGE_CLAN_INFO = 60219,
        C2S_DISMIS_CLAN = 60220,
        C2S_GET_CLAN_INFO = 60221,
        C2S_GET_CLANS_LIST = 60222,
        C2S_QUERY_CLAN_ID = 60223,
        C2S_GET_CLAN_SELFINFO = 60224,
        C2S_GET_CLANPLS = 60225,
        C2S_QUERY_CLINFO = 60226,
    }
}

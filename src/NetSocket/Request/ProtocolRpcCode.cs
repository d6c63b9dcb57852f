namespace NetSocket.Request
{
    /// <summary>
    /// Ids of the team, room, trade, config and mail requests in Protocol_base.cs: 60000 plus the
    /// code byte each of them sends, as for every other request.
    /// </summary>
    public enum ProtocolRpcCode
    {
        c_invite_join_team = 60125,
        c_sign_cel_join_team = 60126,
        cs_cofirm_invite_join_team = 60127,
        c_publish_teamh = 60128,
        c_kick_team_member = 60129,
        c_change_team_leader = 60130,
        c_get_pubed_team = 60131,
        c_disband_team = 60132,
        c_team_roll_dpitm = 60133,
        c_get_member_info = 60134,
        c_room_operate = 60135,
        c_trade_req = 60140,
        c_trade_req_confirm = 60142,
        c_trade_cancel = 60143,
        c_trade_add_itm = 60144,
        c_trade_cfm = 60145,
        c_trade_done = 60147,
        c_trade_rmv_itm = 60148,
        c_commit_conf = 60150,
        c_get_conf = 60151,
        c_get_mail_list = 60152,
        c_get_mail = 60153,
        c_get_mail_item = 60154,
        c_send_mail = 60155,
        c_lock_mail = 60156,
        c_del_mail = 60158,
    }
}

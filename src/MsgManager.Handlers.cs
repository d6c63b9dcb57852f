/*
 * Connects the server's replies to the client's state. Awake fills a table that maps each exact
 * message type to a chain of handlers. Update runs, each frame, the chain for the runtime type of
 * each message that ClientHandle.Receive yields, and OnDestroy takes the handlers back out with
 * UnListenMessage. Handlers write into PlayerManager.characterInfo, the GameDataManager stores and
 * the GUIManager panels. Request methods send c2s messages whose answers come back through the
 * same table: JoinWorldSendMsg is answered by WhenJoinWorldRes, which stores selfIid, enters the
 * map and asks for skills, and WhenLvlUp and WhenObjectMove match later messages against that
 * selfIid.
 */
using System;
using System.Collections.Generic;
using NetSocket.Request;
using NetworkManager;
using UnityEngine;
using XLua;

/// <summary>
/// The message hub's handlers: it listens for the server's replies (Awake), takes them from the
/// network client each frame (Update) and hands each to the handlers listening for its type; each
/// handler passes its message to the panel or data that has it. Every method runs its hot-fix hook
/// instead of its body when one is set.
/// </summary>
public partial class MsgManager
{
    /// <summary>
    /// These static slots are read by CompareByLastPlayed, Reconnect, RetryConnect, ShowBag and
    /// Unlock. When a slot is set, it replaces that method's built-in step. Because they are
    /// static, one value serves every MsgManager instance. The three __Gen_Hotfix_Delegate81 slots
    /// are invoked with no arguments, and unlockHook is invoked with the instance.
    /// </summary>
    private static __Gen_Hotfix_Delegate142 compareByLastPlayedHook;
    private static __Gen_Hotfix_Delegate81 reconnectHook;
    private static __Gen_Hotfix_Delegate81 retryConnectHook;
    private static __Gen_Hotfix_Delegate81 showBagHook;
    private static __Gen_Hotfix_Delegate0 unlockHook;
    /// <summary>
    /// Maps the exact message type to the combined delegate of every handler registered for it.
    /// ListenMessage appends, so the handlers of one type run in registration order. After
    /// UnListenMessage removes the last handler, the key stays in the map with a null value, which
    /// Update checks for and skips.
    /// </summary>
    readonly Dictionary<Type, Delegate> listeners = new Dictionary<Type, Delegate>();
    /// <summary>The player's own object id in the world, as the world entry told it.</summary>
    uint selfIid;

    /// <summary>
    /// Unity runs Awake once before this component's first Update, so every type below has its
    /// handlers before the first message is dispatched.
    /// </summary>
    void Awake()
    {
        // With this hook set, neither _instance nor any registration below happens unless the hook
        // does it. In that case listeners stays empty and Update drops every message it receives.
        if (__Hitfix0_Awake != null) { __Hitfix0_Awake(this); return; }
        // Any earlier _instance is overwritten, so with two MsgManager components _instance names
        // the one awakened last. Each component still has its own listeners and its own Update.
        _instance = this;
        ListenMessage<s2c_ret_login>(WhenLogin);
        ListenMessage<s2c_ret_create_cha_res>(WhenCreateChaRes);
        ListenMessage<s2c_ret_world_count>(WhenWorldCount);
        ListenMessage<s2c_ret_ver>(WhenVerRec);
        ListenMessage<s2c_fcm_notify>(WhenFcmNotify);
        ListenMessage<s2c_pk_state_change>(WhenPkStateChange);
        // s2c_line_change gets two handlers, this one and WhenLineChangeRes further down.
        // Delegate.Combine appends, so for each such message WhenLineChange runs first and
        // WhenLineChangeRes runs second.
        ListenMessage<s2c_line_change>(WhenLineChange);
        ListenMessage<s2c_gain_achive>(WhenGainAchive);
        ListenMessage<s2c_pos_correct>(WhenPosCorrect);
        ListenMessage<s2c_stop>(WhenObjectStop);
        ListenMessage<s2c_add_npcs>(WhenAddNpc);
        ListenMessage<s2c_bstate_change>(WhenBstateChange);
        ListenMessage<s2c_add_state>(WhenAddCharStates);
        ListenMessage<s2c_rmv_state>(WhenRemoveCharState);
        ListenMessage<s2c_attack>(WhenObjectAttack);
        ListenMessage<s2c_attchange>(WhenAttChange);
        ListenMessage<s2c_single_skill_res>(WhenObjectUnderAttack);
        ListenMessage<s2c_item_card_res>(WhenItemCardRes);
        ListenMessage<s2c_sprite_invisible>(WhenSpriteInvisible);
        ListenMessage<s2c_self_attchange>(WhenSelfAttChange);
        ListenMessage<s2c_trans_repo_itm_res>(WhenTransRepoItm);
        ListenMessage<s2c_cur_archive_change>(WhenCurArchiveChange);
        ListenMessage<s2c_get_archives_res>(WhenGetArchivesRes);
        ListenMessage<s2c_mod_pkg_spc_res>(WhenModPkgSpcRes);
        ListenMessage<s2c_ret_map_change>(WhenMapChange);
        ListenMessage<s2c_detail_info_change>(WhenDetailInfoChange);
        ListenMessage<s2c_skexp_change>(WhenSkexpChange);
        ListenMessage<s2c_join_world_res>(WhenJoinWorldRes);
        // s2c_line_info_res also gets two handlers: this one runs first and WhenLineRes,
        // registered later, runs second for the same message.
        ListenMessage<s2c_line_info_res>(WhenLineInfoRes);
        ListenMessage<s2c_player_detail_info>(WhenplayerDetailInfoRes);
        ListenMessage<s2c_player_enter_zone>(WhenPlayerEnter);
        ListenMessage<s2c_monster_spawn>(WhenReSpawnMonster);
        ListenMessage<s2c_player_respawn>(WhenPlayerRespawn);
        ListenMessage<s2c_monster_enter_zone>(WhenMonsterEnter);
        ListenMessage<s2c_sprite_leave_zone>(WhenSpriteLeave);
        ListenMessage<s2c_lvl_up>(WhenLvlUp);
        ListenMessage<s2c_mod_exp>(WhenModExp);
        ListenMessage<s2c_buy_item_res>(WhenBuyItemRes);
        ListenMessage<s2c_sell_item_res>(WhenSellItemRes);
        ListenMessage<s2c_get_items_res>(WhenGetItemsRes);
        ListenMessage<s2c_split_item_res>(WhenSplitItemRes);
        ListenMessage<s2c_use_uitem_res>(WhenUseItemsRes);
        ListenMessage<s2c_change_eqp_res>(WhenTryOnEquipmentRes);
        ListenMessage<s2c_other_eqp_change>(WhenOtherEqpChange);
        ListenMessage<s2c_delete_item_res>(WhenDeleteItem);
        ListenMessage<s2c_item_change>(WhenItemChange);
        ListenMessage<s2c_eqp_forge_res>(WhenEqpForgeRes);
        ListenMessage<s2c_embed_stone_res>(WhenEmbedStoneRes);
        ListenMessage<s2c_remove_stone_res>(WhenRemoveStoneRes);
        ListenMessage<s2c_camp_msg>(WhenCampMsg);
        ListenMessage<s2c_join_clan_req_res>(WhenJoinClanReqRes);
        ListenMessage<s2c_player_show_info>(WhenPlayerShowInfo);
        ListenMessage<s2c_cast_target_skill>(WhenRecSkill);
        ListenMessage<s2c_cast_self_skill>(WhenRecSelfSkill);
        ListenMessage<s2c_cast_ground_skill>(WhenRecGroundSkill);
        ListenMessage<s2c_move>(WhenObjectMove);
        ListenMessage<s2c_cast_skill_res>(WhenRecSkillRes);
        ListenMessage<s2c_get_skill_info_res>(WhenRecSkillInfo);
        ListenMessage<s2c_skill_learn>(WhenSkillLearn);
        ListenMessage<s2c_skillup_res>(WhenSkillUpRes);
        ListenMessage<s2c_skexp_up_res>(WhenSkexpUpRes);
        // s2c_chat_msg and s2c_chat_msg_res are separate types with separate handlers. Only the
        // first is passed on to the chatting room.
        ListenMessage<s2c_chat_msg>(WhenRecChatMsg);
        ListenMessage<s2c_chat_msg_res>(WhenRecChatMsg2);
        ListenMessage<s2c_add_buddy_res>(WhenAddBuddyRes);
        ListenMessage<s2c_rmv_buddy_res>(WhenRmvBuddyRes);
        ListenMessage<s2c_get_buddy_res>(WhenGetBuddyRes);
        ListenMessage<s2c_become_buddy>(WhenBecomeBuddy);
        ListenMessage<s2c_get_buddy_ol_res>(WhenGetBuddyOlRes);
        ListenMessage<s2c_get_vip_res>(WhenGetVipRes);
        ListenMessage<s2c_team_setting>(WhenRecTeamSetting);
        ListenMessage<s2c_create_team_res>(WhenRecCreateTeamRes);
        ListenMessage<s2c_join_team_req>(WhenRecJoinTeamReq);
        ListenMessage<s2c_cancel_join_team_req>(WhenRecCancelJoinTeamReq);
        ListenMessage<s2c_refuse_join_team_req>(WhenRecRefuseJoinTeamReq);
        ListenMessage<s2c_leave_team>(WhenRecLeaveTeam);
        ListenMessage<s2c_invite_join_team>(WhenRecInviteJoinTeam);
        ListenMessage<s2c_cancel_invite_join_team>(WhenRecCancelInviteJoinTeam);
        ListenMessage<s2c_refuse_invite_join_team>(WhenRecRefuseInviteJoinTeam);
        ListenMessage<s2c_publish_team_res>(WhenRecPublishTeamRes);
        ListenMessage<s2c_drop_team_dpitm>(WhenRecDropTeamDpitm);
        ListenMessage<s2c_change_team_leader>(WhenRecChangeTeamLeader);
        ListenMessage<s2c_get_pubed_team_res>(WhenRecGetPubedTeamRes);
        ListenMessage<s2c_team_roll_dpitm>(WhenRecTeamRollDpitm);
        ListenMessage<s2c_join_team_res>(WhenRecJoinTeamRes);
        ListenMessage<s2c_player_join_team>(WhenRecPlayerJoinTeam);
        ListenMessage<s2c_room_operate_res>(WhenRecRoomOperateRes);
        ListenMessage<s2c_team_change>(WhenRecTeamChange);
        ListenMessage<s2c_member_online_change>(WhenRecMemberOnlineChange);
        ListenMessage<s2c_member_att_change>(WhenRecMemberAttChange);
        ListenMessage<s2c_team_pick_dpitm>(WhenRecTeamPickDpitm);
        ListenMessage<s2c_rmis_res>(WhenRmisRes);
        ListenMessage<s2c_ply_msg>(WhenRecPlyMsg);
        ListenMessage<s2c_get_mail_list>(WhenGetMailList);
        ListenMessage<s2c_get_mail>(WhenGetMail);
        ListenMessage<s2c_got_new_mail>(WhenGotNewMail);
        ListenMessage<s2c_send_mail_res>(WhenSendMailRes);
        ListenMessage<s2c_lock_mail_res>(WhenLockMailRes);
        ListenMessage<s2c_get_mail_item_res>(WhenGetMailItemRes);
        ListenMessage<s2c_del_mail_res>(WhenDelMailRes);
        ListenMessage<s2c_get_mis_line_state_res>(WhenMissionLineStateRes);
        ListenMessage<s2c_get_ract_res>(WhenActRes);
        ListenMessage<s2c_dmis_res>(WhenDmisRes);
        ListenMessage<s2c_begin_change_map_res>(WhenMapchangeRes);
        ListenMessage<s2c_itm_merge_res>(WhenItmMergeRes);
        ListenMessage<s2c_accept_mis_res>(WhenAcceptRes);
        ListenMessage<s2c_comit_mis_res>(WhenComitRes);
        ListenMessage<s2c_get_dbmkt_itm_res>(WhenGetDbmktItmRes);
        ListenMessage<s2c_mis_data_modify>(Whenmisatamodify);
        ListenMessage<s2c_clanter_res>(WhenClanterRes);
        ListenMessage<s2c_get_conf_res>(WhenGetConfRes);
        ListenMessage<s2c_err_msg>(WhenerrMsg);
        ListenMessage<s2c_create_clan_res>(WhenCreateClanRes);
        ListenMessage<s2c_join_clan_req>(WhenJoinClanReq);
        ListenMessage<s2c_pl_join_clan>(WhenPlJoinClan);
        ListenMessage<s2c_join_clan>(WhenJoinClan);
        ListenMessage<s2c_pl_leave_clan>(WhenPlLeaveClan);
        ListenMessage<s2c_clan_donate_res>(WhenClanDonateRes);
        ListenMessage<s2c_clan_info_change>(WhenClanInfoChange);
        ListenMessage<s2c_change_ply_clanc>(WhenChangePlyClanc);
        ListenMessage<s2c_clan_dismiss>(WhenClanDismiss);
        ListenMessage<s2c_get_clan_info_res>(WhenGetClanInfoRes);
        ListenMessage<s2c_get_clans_list_res>(WhenGetClansListRes);
        ListenMessage<s2c_query_clan_id_res>(WhenQueryClanIdRes);
        ListenMessage<s2c_get_clan_selfinfo_res>(WhenGetClanSelfInfoRes);
        ListenMessage<s2c_get_clanpls_res>(WhenGetClanplsRes);
        ListenMessage<s2c_query_clinfo_res>(WhenQueryClinfoRes);
        ListenMessage<s2c_add_auc_itm_res>(WhenAddAucItmRes);
        ListenMessage<s2c_rmv_auc_itm_res>(WhenRmvAucItmRes);
        ListenMessage<s2c_buy_auc_itm_res>(WhenBuyAucItmRes);
        ListenMessage<s2c_get_ply_auc_list_res>(WhenGetPlyAucListRes);
        ListenMessage<s2c_fetch_auc_money_res>(WhenFetchAucMoneyRes);
        ListenMessage<s2c_check_in_lvl_res>(WheCheckInLvlRes);
        ListenMessage<s2c_create_lvl_res>(WheCheckLvlRes);
        ListenMessage<s2c_lvl_err_msg>(WhenLvlErr);
        ListenMessage<s2c_enter_lvl_res>(WhenEnterLvl);
        ListenMessage<s2c_query_ply_info_res>(WhenQueryPlyInfoRes);
        // This second registration for s2c_line_info_res does not replace WhenLineInfoRes; both
        // stay in the chain.
        ListenMessage<s2c_line_info_res>(WhenLineRes);
        // This is the second handler for s2c_line_change. It runs after WhenLineChange for every
        // such message.
        ListenMessage<s2c_line_change>(WhenLineChangeRes);
        ListenMessage<s2c_leave_lvl>(WhenleaveLvl);
        ListenMessage<s2c_lvl_fin>(WhenLvlFin);
        ListenMessage<s2c_lvl_pvpinfo_board_res>(WhenLvlPvpinfoBoardRes);
        ListenMessage<s2c_lvl_km>(WhenLvlKm);
        ListenMessage<s2c_mod_lvl_selfpvpinfo>(WhenModLvlSelfPvpinfo);
        ListenMessage<s2c_get_associate_lvls_res>(WhenGetAssociateLvlsRes);
        ListenMessage<s2c_get_lvl_info_res>(WhenGetLvlInfoRes);
        ListenMessage<s2c_lvl_get_prize_res>(WhenLvlGetPrizeRes);
        ListenMessage<s2c_lvl_res>(WhenLvlRes);
        ListenMessage<s2c_add_self_lottery_log>(WhenAddSelfLotteryLog);
        ListenMessage<s2c_other_lottery_log>(WhenOtherLotteryLog);
        ListenMessage<s2c_item_droped>(WhenItemDrop);
        ListenMessage<s2c_pick_dpitem_res>(WhenItemPickRes);
        ListenMessage<s2c_get_olawd_res>(WhenGetOlawdRes);
        ListenMessage<s2c_get_ol_tm_res>(WhenGetOlTmRes);
        ListenMessage<s2c_get_user_cid_res>(WhenGetUserCidRes);
        ListenMessage<s2c_get_rank_info_res>(WhenGetRankInfoRes);
        ListenMessage<s2c_achieve_res>(WhenAchieveRes);
        ListenMessage<s2c_award_res>(WhenAwardRes);
        ListenMessage<s2c_lvlmis_changed>(WhenLvlmisChanged);
        ListenMessage<s2c_get_lvlmis_res>(WhenGetLvlMisRes);
        ListenMessage<s2c_worship_res>(WhenWorsgipRes);
        ListenMessage<s2c_marry_res>(WhenMarryRes);
        ListenMessage<s2c_bsserver_msg_res>(WhenBsserverMsgRes);
        ListenMessage<s2c_bs_battlelvl_res>(WhenBsBattleLvlRes);
        // Trade replies are registered from here down. Most of them pass the message to
        // GameDataManager.tradeData, s2c_trade_done closes the trade panel, and s2c_trade_req_res
        // and s2c_trade_err_msg do nothing without their hooks.
        ListenMessage<s2c_trade_req>(WhenTradeReq);
        ListenMessage<s2c_trade_add_itm>(WhenTradeAddItm);
        ListenMessage<s2c_trade_rmv_itm>(WhenTradeRmvItm);
        ListenMessage<s2c_abord_mis_res>(WhenAbordMis);
        ListenMessage<s2c_arena>(WhenArena);
        ListenMessage<s2c_combine_item_res>(When_Combine_item_res);
        ListenMessage<s2c_get_gmis_res>(WhenGetGmis);
        ListenMessage<s2c_lvl_broadcast>(WhenLvlBroadcast);
        ListenMessage<s2c_trade_req_confirm_res>(WhenTradeReqConfirmRes);
        ListenMessage<s2c_cancel_trade_res>(WhenCancelTradeReqRes);
        ListenMessage<s2c_trade_lock_state>(WhenTradeLockState);
        ListenMessage<s2c_del_cha_res>(WhenDelChaRes);
        ListenMessage<s2c_lvl_side_info>(WhenLvlSideInfo);
        ListenMessage<s2c_close_lvl_res>(WhenCloseLvlRes);
        ListenMessage<s2c_olarena_ladder_res>(WhenOlarenaLadder);
        ListenMessage<s2c_trade_done>(WhenTradeDone);
        ListenMessage<s2c_trade_err_msg>(WhenTradeErrMsg);
        ListenMessage<s2c_trade_req_res>(WhenTradeReqRes);
    }

    /// <summary>
    /// The key is typeof(T), while Update looks up msg.GetType(). A handler therefore receives only
    /// messages whose runtime type is exactly T, not subclasses of it.
    /// </summary>
    public void ListenMessage<T>(Action<T> handler) where T : Protocol_base
    {
        // With this hook set, listeners is not changed here. The hook is called with this instance
        // and the handler instead.
        if (__Hitfix0_ListenMessage != null) { __Hitfix0_ListenMessage.Call(this, handler); return; }
        Delegate listening;
        // For a type with no entry yet, TryGetValue leaves listening null. Delegate.Combine(null,
        // handler) returns handler itself, so the first registration needs no special case.
        listeners.TryGetValue(typeof(T), out listening);
        // Registering the same handler twice keeps both copies in the chain, and the handler then
        // runs twice for each message of that type.
        listeners[typeof(T)] = Delegate.Combine(listening, handler);
    }

    public void UnListenMessage<T>(Action<T> handler) where T : Protocol_base
    {
        // With this hook set, nothing is removed here, so OnDestroy's removals depend on what the
        // hook does.
        if (__Hitfix0_UnListenMessage != null) { __Hitfix0_UnListenMessage.Call(this, handler); return; }
        Delegate listening;
        // A type that was never registered is left alone. Delegate.Remove takes out only the last
        // matching occurrence, so a handler added twice needs two calls. Removing the only handler
        // stores null under the key instead of deleting the key.
        if (listeners.TryGetValue(typeof(T), out listening))
            listeners[typeof(T)] = Delegate.Remove(listening, handler);
    }

    /// <summary>
    /// Hands each reply received since the last frame to its listeners; one nobody listens for is
    /// dropped. A dropped connection shows the reconnect tip.
    /// </summary>
    void Update()
    {
        // Handlers run inside this loop, one message after another, on the thread that runs
        // Update. A message arriving during a handler is dispatched only on a later pass.
        foreach (Protocol_base msg in ClientHandle.Receive())
        {
            Delegate listening;
            // DynamicInvoke calls the chain through reflection with the message as its single
            // argument. An exception thrown by a handler comes out wrapped in
            // TargetInvocationException and ends this loop, so later messages of this call are not
            // handed on by it.
            if (listeners.TryGetValue(msg.GetType(), out listening) && listening != null)
                listening.DynamicInvoke(msg);
        }
        // Lost is checked after dispatch. showtips(0) is therefore called on each frame in which
        // Lost returns true, and the dialog's answer for type 0 leads to Callback0 and Reconnect.
        if (ClientHandle.Lost())
            showtips(0);
    }

    public static float realtimeSinceLogin
    {
        get
        {
            if (__Hitfix0_get_realtimeSinceLogin != null) return __Hitfix0_get_realtimeSinceLogin();
            // Gives the seconds from the moment stored in loginST to now on the real-time clock,
            // which Time.timeScale does not affect. Example: realtimeSinceStartup 125.5 and
            // loginST 100 give 25.5.
            return Time.realtimeSinceStartup - loginST;
        }
    }

    /// <summary>Asks the world count; s2c_ret_world_count answers.</summary>
    public void Requie_WorldCount()
    {
        if (__Hitfix0_Requie_WorldCount != null) { __Hitfix0_Requie_WorldCount(this); return; }
        // The reply goes to WhenWorldCount, which runs the action last given to SetFunRefresh.
        ClientHandle.Send(new c2s_get_world_count());
    }

    /// <summary>Asks the server's version and clocks; s2c_ret_ver answers.</summary>
    public void Requie_ServerVer()
    {
        if (__Hitfix0_Requie_ServerVer != null) { __Hitfix0_Requie_ServerVer(this); return; }
        // The reply goes to WhenVerRec, which reads nothing from it unless its hook is set.
        ClientHandle.Send(new c2s_get_ver());
    }

    /// <summary>Enters the world with the newest character of the list the login gave.</summary>
    public void JoinWorldSendMsg()
    {
        if (__Hitfix0_JoinWorldSendMsg != null) { __Hitfix0_JoinWorldSendMsg(this); return; }
        // mCharList needs at least one entry, and only that entry's cid is sent. The reply goes to
        // WhenJoinWorldRes, which sets selfIid and enters the map.
        ClientHandle.Send(new c2s_join_world { cid = SystemManager.instance.mCharList[0].cid });
    }

    /// <summary>Asks to go through map gate goto_pos; s2c_begin_change_map_res answers.</summary>
    public void reqChangeMap(uint goto_pos)
    {
        if (__Hitfix0_reqChangeMap != null) { __Hitfix0_reqChangeMap(this, goto_pos); return; }
        // gto carries goto_pos unchanged. In this class EnterMap is called from WhenMapChange and
        // WhenJoinWorldRes, not from WhenMapchangeRes, which handles the reply to this request.
        ClientHandle.Send(new c2s_begin_change_map { gto = goto_pos });
    }

    /// <summary>Asks the player's skills and books; s2c_get_skill_info_res answers.</summary>
    public void UpdateSkill()
    {
        if (__Hitfix0_UpdateSkill != null) { __Hitfix0_UpdateSkill(this); return; }
        // WhenJoinWorldRes calls this after each world entry. The reply replaces the skill and
        // book lists in WhenRecSkillInfo.
        ClientHandle.Send(new c2s_get_skill_info());
    }

    /// <summary>Tells the platform SDK the character entered the game on this server.</summary>
    public void SendServerInfo()
    {
        if (__Hitfix0_SendServerInfo != null) { __Hitfix0_SendServerInfo(this); return; }
        // RoleJson reads PlayerManager.characterInfo when called. This call must therefore come
        // after the join reply has been copied into it, as it does in WhenJoinWorldRes.
        PlatformSdkManager.Instance.RoleEnterGame(RoleJson());
    }

    /// <summary>Tells the platform SDK the character's level.</summary>
    public void SendLevelInfo()
    {
        if (__Hitfix0_SendLevelInfo != null) { __Hitfix0_SendLevelInfo(this); return; }
        // WhenLvlUp calls this after storing the new level, so roleLevel carries the new value.
        PlatformSdkManager.Instance.RoleLevelReport(RoleJson());
    }

    static string RoleJson()
    {
        // Builds a map of five string keys from the current character and server, then
        // ConvertToJSON turns it into one string. Example: cid 1001, level 35 and sid 7 give
        // roleID "1001", roleLevel "35" and zoneID "7". The keys are fixed, so Add never meets a
        // duplicate.
        var role = new Dictionary<string, string>();
        role.Add("roleID", PlayerManager.characterInfo.cid.ToString());
        role.Add("roleName", PlayerManager.characterInfo.name);
        role.Add("roleLevel", PlayerManager.characterInfo.level.ToString());
        role.Add("zoneID", SystemManager.sid.ToString());
        role.Add("servername", SystemManager.server_name);
        return UIUtility.ConvertToJSON(role);
    }

    /// <summary>Sets what a refresh runs; the world count's arrival runs it.</summary>
    public void SetFunRefresh(Action refresh)
    {
        if (__Hitfix0_SetFunRefresh != null) { __Hitfix0_SetFunRefresh(this, refresh); return; }
        // Only one action is kept: a new call replaces the old one, and null clears it. The stored
        // action runs on every later s2c_ret_world_count until it is replaced.
        Refresh = refresh;
    }

    /// <summary>A point of the world from the server's units (hundredths).</summary>
    public Vector3 GetVector3(uint x, uint y, uint z)
    {
        if (__Hitfix0_GetVector3 != null) return __Hitfix0_GetVector3(this, x, y, z);
        // Each coordinate is converted to float and divided by 100. Example: (1250, 300, 75)
        // becomes (12.5, 3, 0.75). The inputs are unsigned, so no coordinate comes out negative,
        // and values above 16,777,216 are rounded when converted to float.
        return new Vector3(x / 100f, y / 100f, z / 100f);
    }

    /// <summary>Asks to open one more bag row.</summary>
    public void OnClickUnLock()
    {
        if (__Hitfix0_OnClickUnLock != null) { __Hitfix0_OnClickUnLock(this); return; }
        // maxi_add is always 1, so each click asks for one more row. The reply goes to
        // WhenModPkgSpcRes.
        ClientHandle.Send(new c2s_mod_pkg_spc { maxi_add = 1 });
    }

    /// <summary>
    /// Offers what the tip of type tp is about: reconnecting (0 and 1), the bag (2) or unlocking
    /// bag space (3).
    /// </summary>
    public void showtips(int tp)
    {
        if (__Hitfix0_showtips != null) { __Hitfix0_showtips(this, tp); return; }
        // answers is indexed by tp: 0 picks Callback0, 1 Callback1, 2 Callback2 and 3
        // InstanceCallback. A tp below 0 or above 3 throws IndexOutOfRangeException at
        // answers[tp]. The text key is "tips" followed by tp, so tp 2 looks up "tips2" in the
        // "msgmanager" section, next to the "yes" and "no" labels.
        Action[] answers = { Callback0, Callback1, Callback2, InstanceCallback };
        UIToolTipManager.Instance.ShowDialogTip(SystemManager.database.GetLanguagePark("msgmanager", "tips" + tp), answers[tp], null, true,
            SystemManager.database.GetLanguagePark("msgmanager", "yes"), SystemManager.database.GetLanguagePark("msgmanager", "no"));
    }

    /// <summary>
    /// Each callback has its own hook in front of the static helper it calls, so a choice passes
    /// two hook checks. For tp 0, __Hitfix0_Callback0 is checked first, then reconnectHook inside
    /// Reconnect, before RemaxConnect runs.
    /// </summary>
    static void Callback0()
    {
        if (__Hitfix0_Callback0 != null) { __Hitfix0_Callback0(); return; }
        Reconnect();
    }

    /// <summary>
    /// With no hooks set this reaches the same RemaxConnect call as Callback0, but through
    /// RetryConnect and its own slot, retryConnectHook.
    /// </summary>
    static void Callback1()
    {
        if (__Hitfix0_Callback1 != null) { __Hitfix0_Callback1(); return; }
        RetryConnect();
    }

    /// <summary>
    /// Opens the bag through ShowBag. Its ShowPad(true, 2) call is skipped when either this hook or
    /// showBagHook is set.
    /// </summary>
    static void Callback2()
    {
        if (__Hitfix0_Callback2 != null) { __Hitfix0_Callback2(); return; }
        ShowBag();
    }

    /// <summary>
    /// This is the only instance method of the four, because Unlock needs this to reach
    /// OnClickUnLock. The path is InstanceCallback, then Unlock, then OnClickUnLock, with a hook
    /// check at each step.
    /// </summary>
    void InstanceCallback()
    {
        if (__Hitfix0_InstanceCallback != null) { __Hitfix0_InstanceCallback(this); return; }
        Unlock();
    }

    /// <summary>The order of the character list: the last played first.</summary>
    static int CompareCharInfo(CharInfo a, CharInfo b)
    {
        if (__Hitfix0_CompareCharInfo != null) return __Hitfix0_CompareCharInfo(a, b);
        // Passes through to CompareByLastPlayed, so the larger last value sorts first. The order
        // can be replaced at two points: this method's hook and compareByLastPlayedHook.
        return CompareByLastPlayed(a, b);
    }

    void WhenLogin(s2c_ret_login msg)
    {
        if (__Hitfix0_WhenLogin != null) { __Hitfix0_WhenLogin(this, msg); return; }
        // The list inside the message is sorted in place, so the login panel receives it already
        // in order. Example: last values 100, 300 and 200 become 300, 200 and 100.
        msg.chas.Sort(CompareCharInfo);
        // Without a LoginPanel instance the sorted reply is not passed anywhere else here.
        if (LoginPanel.Instance != null) LoginPanel.Instance.OnLoginResOk(msg);
    }

    void WhenCreateChaRes(s2c_ret_create_cha_res msg)
    {
        // With no hook set, this reply is received and dropped. The same holds for every handler
        // below whose body is only the hook check.
        if (__Hitfix0_WhenCreateChaRes != null) { __Hitfix0_WhenCreateChaRes(this, msg); return; }
    }

    void WhenWorldCount(s2c_ret_world_count msg)
    {
        if (__Hitfix0_WhenWorldCount != null) { __Hitfix0_WhenWorldCount(this, msg); return; }
        // Refresh holds whatever SetFunRefresh stored last. When it is null, the count reply does
        // nothing.
        if (Refresh != null) Refresh();
    }

    void WhenVerRec(s2c_ret_ver msg)
    {
        if (__Hitfix0_WhenVerRec != null) { __Hitfix0_WhenVerRec(this, msg); return; }
    }

    void WhenFcmNotify(s2c_fcm_notify msg)
    {
        if (__Hitfix0_WhenFcmNotify != null) { __Hitfix0_WhenFcmNotify(this, msg); return; }
    }

    void WhenPkStateChange(s2c_pk_state_change msg)
    {
        if (__Hitfix0_WhenPkStateChange != null) { __Hitfix0_WhenPkStateChange(this, msg); return; }
    }

    void WhenLineChange(s2c_line_change msg)
    {
        if (__Hitfix0_WhenLineChange != null) { __Hitfix0_WhenLineChange(this, msg); return; }
    }

    void WhenGainAchive(s2c_gain_achive msg)
    {
        if (__Hitfix0_WhenGainAchive != null) { __Hitfix0_WhenGainAchive(this, msg); return; }
    }

    void WhenPosCorrect(s2c_pos_correct msg)
    {
        // Position corrections are dropped without a hook. Of the movement replies, only s2c_move
        // for the player's own iid reaches the controller here.
        if (__Hitfix0_WhenPosCorrect != null) { __Hitfix0_WhenPosCorrect(this, msg); return; }
    }

    void WhenObjectStop(s2c_stop msg)
    {
        if (__Hitfix0_WhenObjectStop != null) { __Hitfix0_WhenObjectStop(this, msg); return; }
    }

    void WhenAddNpc(s2c_add_npcs msg)
    {
        if (__Hitfix0_WhenAddNpc != null) { __Hitfix0_WhenAddNpc(this, msg); return; }
    }

    void WhenBstateChange(s2c_bstate_change msg)
    {
        if (__Hitfix0_WhenBstateChange != null) { __Hitfix0_WhenBstateChange(this, msg); return; }
    }

    void WhenAddCharStates(s2c_add_state msg)
    {
        if (__Hitfix0_WhenAddCharStates != null) { __Hitfix0_WhenAddCharStates(this, msg); return; }
    }

    void WhenRemoveCharState(s2c_rmv_state msg)
    {
        if (__Hitfix0_WhenRemoveCharState != null) { __Hitfix0_WhenRemoveCharState(this, msg); return; }
    }

    void WhenObjectAttack(s2c_attack msg)
    {
        if (__Hitfix0_WhenObjectAttack != null) { __Hitfix0_WhenObjectAttack(this, msg); return; }
    }

    void WhenAttChange(s2c_attchange msg)
    {
        if (__Hitfix0_WhenAttChange != null) { __Hitfix0_WhenAttChange(this, msg); return; }
    }

    void WhenObjectUnderAttack(s2c_single_skill_res msg)
    {
        if (__Hitfix0_WhenObjectUnderAttack != null) { __Hitfix0_WhenObjectUnderAttack(this, msg); return; }
    }

    void WhenItemCardRes(s2c_item_card_res msg)
    {
        if (__Hitfix0_WhenItemCardRes != null) { __Hitfix0_WhenItemCardRes(this, msg); return; }
    }

    void WhenSpriteInvisible(s2c_sprite_invisible msg)
    {
        if (__Hitfix0_WhenSpriteInvisible != null) { __Hitfix0_WhenSpriteInvisible(this, msg); return; }
    }

    void WhenSelfAttChange(s2c_self_attchange msg)
    {
        if (__Hitfix0_WhenSelfAttChange != null) { __Hitfix0_WhenSelfAttChange(this, msg); return; }
    }

    void WhenTransRepoItm(s2c_trans_repo_itm_res msg)
    {
        if (__Hitfix0_WhenTransRepoItm != null) { __Hitfix0_WhenTransRepoItm(this, msg); return; }
    }

    void WhenCurArchiveChange(s2c_cur_archive_change msg)
    {
        if (__Hitfix0_WhenCurArchiveChange != null) { __Hitfix0_WhenCurArchiveChange(this, msg); return; }
    }

    void WhenGetArchivesRes(s2c_get_archives_res msg)
    {
        if (__Hitfix0_WhenGetArchivesRes != null) { __Hitfix0_WhenGetArchivesRes(this, msg); return; }
    }

    void WhenModPkgSpcRes(s2c_mod_pkg_spc_res msg)
    {
        if (__Hitfix0_WhenModPkgSpcRes != null) { __Hitfix0_WhenModPkgSpcRes(this, msg); return; }
    }

    void WhenMapChange(s2c_ret_map_change msg)
    {
        if (__Hitfix0_WhenMapChange != null) { __Hitfix0_WhenMapChange(this, msg); return; }
        // msg.mapid is passed unchanged. WhenJoinWorldRes calls the same EnterMap with the join
        // reply's map_id.
        MapManager.Instance.EnterMap(msg.mapid);
    }

    void WhenDetailInfoChange(s2c_detail_info_change msg)
    {
        if (__Hitfix0_WhenDetailInfoChange != null) { __Hitfix0_WhenDetailInfoChange(this, msg); return; }
        // A missing pinfo becomes -9999999, and the next line returns on that value, so the stored
        // power stays as it was. A pinfo whose combpt is itself -9999999 is treated the same way.
        int combpt = msg.pinfo == null ? -9999999 : msg.pinfo.combpt;
        if (combpt == -9999999) return;
        RoleInfo role = PlayerManager.characterInfo;
        // The popup shows only when the power rises over a stored power above 0. Example: stored
        // 1000 and new 1200 give ShowPower(1000, 200); stored 0 gives no popup, and a fall to 900
        // gives none. In every case the new value is stored afterwards.
        if (combpt > role.combpt && role.combpt > 0)
            GUIManager.Instance.GetPanelObj("ShowPowerAndAdd").GetComponent<ShowPowerAndAdd>().ShowPower(role.combpt, combpt - role.combpt);
        role.combpt = combpt;
    }

    void WhenSkexpChange(s2c_skexp_change msg)
    {
        if (__Hitfix0_WhenSkexpChange != null) { __Hitfix0_WhenSkexpChange(this, msg); return; }
        // tp 1 adds to qexp, tp 2 to tfexp, and any other tp to skexp, whose sum is cast back to
        // uint. Example: tp 5, skexp 40 and added 10 store 50 in skexp.
        if (msg.tp == 1) PlayerManager.characterInfo.qexp += msg.added;
        else if (msg.tp == 2) PlayerManager.characterInfo.tfexp += msg.added;
        else PlayerManager.characterInfo.skexp = (uint)(PlayerManager.characterInfo.skexp + msg.added);
        // The three refreshes run only while the skill panel exists and is shown, and they run
        // whichever counter changed.
        if (GUIManager.SkillPanel != null && GUIManager.SkillPanel.IsShow())
        {
            GUIManager.SkillPanel.SkillPrefabPanel.Refreshqexp();
            GUIManager.SkillPanel.RefreshTfexp();
            GUIManager.SkillPanel.QiSkillQexp.text = PlayerManager.characterInfo.qexp.ToString();
        }
    }

    void WhenJoinWorldRes(s2c_join_world_res msg)
    {
        if (__Hitfix0_WhenJoinWorldRes != null) { __Hitfix0_WhenJoinWorldRes(this, msg); return; }
        // The reply's fields are copied into PlayerManager.characterInfo one by one. carr and
        // carrlvl are cast to int; the other fields are assigned as they come.
        RoleInfo role = PlayerManager.characterInfo;
        role.cid = msg.cid;
        role.name = msg.name;
        role.level = msg.level;
        role.carr = (int)msg.carr;
        role.carrlvl = (int)msg.carrlvl;
        role.sex = msg.sex;
        role.camp = msg.camp;
        role.gold = msg.gold;
        role.yb = msg.yb;
        role.bndyb = msg.bndyb;
        role.vip = msg.vip;
        role.resetlvl = msg.resetlvl;
        role.user_name = msg.user_name;
        role.noblv = msg.noblv;
        role.nobpt = msg.nobpt;
        role.pro_shield = msg.pro_shield;
        role.iron_shield = msg.iron_shield;
        role.pet_breeder_lvl = msg.pet_breeder_lvl;
        role.eqp_talent_total_lvl = msg.eqp_talent_total_lvl;
        role.eqp_fh_total_lvl = msg.eqp_fh_total_lvl;
        role.eqp_grdlvl_total_lvl = msg.eqp_grdlvl_total_lvl;
        role.eqp_suit_total_lvl = msg.eqp_suit_total_lvl;
        role.autofinlvl = msg.autofinlvl;
        // The equipment map is emptied first, so after world entry it holds exactly the items of
        // msg.eqp. A repeated eqp.id keeps the later item.
        PlayerManager.bagPacks.EquipmentPackIndexs.Clear();
        foreach (EquipInfo eqp in msg.eqp)
        {
            // The result of Create is cast to EquipmentItem, so Create must return that type for
            // BagItemType.Equement, or the cast throws InvalidCastException. info is assigned
            // after Init, so the item ends up holding the message's EquipInfo.
            BagItem item = BagItem.Create(BagItemType.Equement);
            item.Init(eqp.tpid);
            item.info = eqp;
            PlayerManager.bagPacks.EquipmentPackIndexs[eqp.id] = (EquipmentItem)item;
        }
        // UpdateEqp runs once, after the whole equipment map has been rebuilt.
        role.UpdateEqp();
        // selfIid is set before the map is entered. WhenLvlUp and WhenObjectMove compare incoming
        // iids against it, and before the first join it holds 0.
        selfIid = msg.iid;
        MapManager.Instance.EnterMap(msg.map_id);
        // These two calls come last because SendServerInfo reads the fields just copied and
        // UpdateSkill asks for the skills of the character now in the world.
        SendServerInfo();
        UpdateSkill();
    }

    void WhenLineInfoRes(s2c_line_info_res msg)
    {
        if (__Hitfix0_WhenLineInfoRes != null) { __Hitfix0_WhenLineInfoRes(this, msg); return; }
    }

    void WhenplayerDetailInfoRes(s2c_player_detail_info msg)
    {
        if (__Hitfix0_WhenplayerDetailInfoRes != null) { __Hitfix0_WhenplayerDetailInfoRes(this, msg); return; }
    }

    void WhenPlayerEnter(s2c_player_enter_zone msg)
    {
        if (__Hitfix0_WhenPlayerEnter != null) { __Hitfix0_WhenPlayerEnter(this, msg); return; }
    }

    void WhenReSpawnMonster(s2c_monster_spawn msg)
    {
        if (__Hitfix0_WhenReSpawnMonster != null) { __Hitfix0_WhenReSpawnMonster(this, msg); return; }
    }

    void WhenPlayerRespawn(s2c_player_respawn msg)
    {
        if (__Hitfix0_WhenPlayerRespawn != null) { __Hitfix0_WhenPlayerRespawn(this, msg); return; }
    }

    void WhenMonsterEnter(s2c_monster_enter_zone msg)
    {
        if (__Hitfix0_WhenMonsterEnter != null) { __Hitfix0_WhenMonsterEnter(this, msg); return; }
    }

    void WhenSpriteLeave(s2c_sprite_leave_zone msg)
    {
        if (__Hitfix0_WhenSpriteLeave != null) { __Hitfix0_WhenSpriteLeave(this, msg); return; }
    }

    void WhenLvlUp(s2c_lvl_up msg)
    {
        if (__Hitfix0_WhenLvlUp != null) { __Hitfix0_WhenLvlUp(this, msg); return; }
        // A message for iid 0 or for selfIid is applied, and any other iid is ignored. Example:
        // with selfIid 42, iids 0 and 42 are applied and 43 is dropped.
        if (msg.iid != 0 && msg.iid != selfIid) return;
        PlayerManager.characterInfo.level = msg.level;
        // When a PlayController exists, its base level is set to the same value. Each panel step
        // is skipped when its panel is null.
        if (PlayController.Instance != null) PlayController.Instance.components.attr.mBaseAttrib.level = msg.level;
        if (GUIManager.SkillPanel != null) GUIManager.SkillPanel.OnSelfLvlup(msg.level);
        if (GUIManager.TutorialPad != null) GUIManager.TutorialPad.CheckTutorial(true);
        // This runs after the level is stored, so the platform SDK receives the new level.
        SendLevelInfo();
    }

    void WhenModExp(s2c_mod_exp msg)
    {
        if (__Hitfix0_WhenModExp != null) { __Hitfix0_WhenModExp(this, msg); return; }
    }

    void WhenBuyItemRes(s2c_buy_item_res msg)
    {
        if (__Hitfix0_WhenBuyItemRes != null) { __Hitfix0_WhenBuyItemRes(this, msg); return; }
    }

    void WhenSellItemRes(s2c_sell_item_res msg)
    {
        if (__Hitfix0_WhenSellItemRes != null) { __Hitfix0_WhenSellItemRes(this, msg); return; }
    }

    void WhenGetItemsRes(s2c_get_items_res msg)
    {
        if (__Hitfix0_WhenGetItemsRes != null) { __Hitfix0_WhenGetItemsRes(this, msg); return; }
    }

    void WhenSplitItemRes(s2c_split_item_res msg)
    {
        if (__Hitfix0_WhenSplitItemRes != null) { __Hitfix0_WhenSplitItemRes(this, msg); return; }
        // Only a successful split (res 1) while the trade panel is shown sends the new stack's id,
        // msg.to.id, to the trade. TradPanel must not be null, because IsShow is called on it
        // without a check.
        if (msg.res == 1 && GUIManager.TradPanel.IsShow()) GUIManager.TradPanel.sendSplitItemToTrade(msg.to.id);
    }

    void WhenUseItemsRes(s2c_use_uitem_res msg)
    {
        if (__Hitfix0_WhenUseItemsRes != null) { __Hitfix0_WhenUseItemsRes(this, msg); return; }
    }

    void WhenTryOnEquipmentRes(s2c_change_eqp_res msg)
    {
        if (__Hitfix0_WhenTryOnEquipmentRes != null) { __Hitfix0_WhenTryOnEquipmentRes(this, msg); return; }
    }

    void WhenOtherEqpChange(s2c_other_eqp_change msg)
    {
        if (__Hitfix0_WhenOtherEqpChange != null) { __Hitfix0_WhenOtherEqpChange(this, msg); return; }
    }

    void WhenDeleteItem(s2c_delete_item_res msg)
    {
        if (__Hitfix0_WhenDeleteItem != null) { __Hitfix0_WhenDeleteItem(this, msg); return; }
    }

    void WhenItemChange(s2c_item_change msg)
    {
        if (__Hitfix0_WhenItemChange != null) { __Hitfix0_WhenItemChange(this, msg); return; }
    }

    void WhenEqpForgeRes(s2c_eqp_forge_res msg)
    {
        if (__Hitfix0_WhenEqpForgeRes != null) { __Hitfix0_WhenEqpForgeRes(this, msg); return; }
    }

    void WhenEmbedStoneRes(s2c_embed_stone_res msg)
    {
        if (__Hitfix0_WhenEmbedStoneRes != null) { __Hitfix0_WhenEmbedStoneRes(this, msg); return; }
    }

    void WhenRemoveStoneRes(s2c_remove_stone_res msg)
    {
        if (__Hitfix0_WhenRemoveStoneRes != null) { __Hitfix0_WhenRemoveStoneRes(this, msg); return; }
    }

    void WhenCampMsg(s2c_camp_msg msg)
    {
        if (__Hitfix0_WhenCampMsg != null) { __Hitfix0_WhenCampMsg(this, msg); return; }
    }

    void WhenJoinClanReqRes(s2c_join_clan_req_res msg)
    {
        if (__Hitfix0_WhenJoinClanReqRes != null) { __Hitfix0_WhenJoinClanReqRes(this, msg); return; }
    }

    void WhenPlayerShowInfo(s2c_player_show_info msg)
    {
        if (__Hitfix0_WhenPlayerShowInfo != null) { __Hitfix0_WhenPlayerShowInfo(this, msg); return; }
        // The whole message goes to RemotePlayerManager.AddPlayerInfos; this handler reads nothing
        // from it.
        RemotePlayerManager.Instance.AddPlayerInfos(msg);
    }

    void WhenRecSkill(s2c_cast_target_skill msg)
    {
        if (__Hitfix0_WhenRecSkill != null) { __Hitfix0_WhenRecSkill(this, msg); return; }
    }

    void WhenRecSelfSkill(s2c_cast_self_skill msg)
    {
        if (__Hitfix0_WhenRecSelfSkill != null) { __Hitfix0_WhenRecSelfSkill(this, msg); return; }
    }

    void WhenRecGroundSkill(s2c_cast_ground_skill msg)
    {
        if (__Hitfix0_WhenRecGroundSkill != null) { __Hitfix0_WhenRecGroundSkill(this, msg); return; }
    }

    void WhenObjectMove(s2c_move msg)
    {
        if (__Hitfix0_WhenObjectMove != null) { __Hitfix0_WhenObjectMove(this, msg); return; }
        // Only the player's own movement is acted on here. A message for another iid, or any
        // message while no PlayController exists, is left unused by this handler.
        if (msg.iid == selfIid && PlayController.Instance != null) PlayController.Instance.components.locomotor.onMsgMoveTo(msg);
    }

    void WhenRecSkillRes(s2c_cast_skill_res msg)
    {
        if (__Hitfix0_WhenRecSkillRes != null) { __Hitfix0_WhenRecSkillRes(this, msg); return; }
    }

    void WhenRecSkillInfo(s2c_get_skill_info_res msg)
    {
        if (__Hitfix0_WhenRecSkillInfo != null) { __Hitfix0_WhenRecSkillInfo(this, msg); return; }
        // Both dictionaries are cleared and refilled from this message, so afterwards they hold
        // only what it lists, and a repeated skid or bkid keeps the later entry. SkillPanel must
        // exist, because the conversion and both refresh calls use it without a check.
        Dictionary<uint, skillsInfo> skills = GameDataManager.skillData.get_skill_list();
        Dictionary<uint, skillbooks> books = GameDataManager.skillData.get_book_list();
        skills.Clear();
        books.Clear();
        foreach (s2c_skill_learn skill in msg.skills)
            skills[skill.skid] = GUIManager.SkillPanel.changeMsgDataForSkillsInfo(skill);
        foreach (s2c_skillup_res book in msg.books)
            books[book.bkid] = new skillbooks { bkid = book.bkid, bk_lvl = book.bk_lvl };
        GUIManager.SkillPanel.refreshSkillList(skills);
        GUIManager.SkillPanel.refreshBookList(books);
    }

    void WhenSkillLearn(s2c_skill_learn msg)
    {
        if (__Hitfix0_WhenSkillLearn != null) { __Hitfix0_WhenSkillLearn(this, msg); return; }
        skillsInfo skill = GUIManager.SkillPanel.changeMsgDataForSkillsInfo(msg);
        // The converted skill is stored under its own skid before the panel is told, replacing any
        // entry with the same id.
        GameDataManager.skillData.get_skill_list()[skill.skid] = skill;
        GUIManager.SkillPanel.addNewSkill(msg);
        GUIManager.SkillPanel.SkillPrefabPanel.RefreshPanel(msg.skid, msg.sklvl);
    }

    void WhenSkillUpRes(s2c_skillup_res msg)
    {
        if (__Hitfix0_WhenSkillUpRes != null) { __Hitfix0_WhenSkillUpRes(this, msg); return; }
        skillbooks book;
        // For a known bkid, the level is set on the book found in the list, and that book then
        // goes to SetBookUpLvl. An unknown bkid goes to addNewBook with the raw message, and this
        // handler does not add it to the book list.
        if (GameDataManager.skillData.get_book_list().TryGetValue(msg.bkid, out book))
        {
            book.bk_lvl = msg.bk_lvl;
            GUIManager.SkillPanel.SetBookUpLvl(book);
        }
        else GUIManager.SkillPanel.addNewBook(msg);
    }

    void WhenSkexpUpRes(s2c_skexp_up_res msg)
    {
        if (__Hitfix0_WhenSkexpUpRes != null) { __Hitfix0_WhenSkexpUpRes(this, msg); return; }
    }

    void WhenRecChatMsg(s2c_chat_msg msg)
    {
        if (__Hitfix0_WhenRecChatMsg != null) { __Hitfix0_WhenRecChatMsg(this, msg); return; }
        // When no chatting room panel exists, the message is dropped.
        if (GUIManager.chattingroomPanel != null) GUIManager.chattingroomPanel.AddChatMsg(msg);
    }

    void WhenRecChatMsg2(s2c_chat_msg_res msg)
    {
        // s2c_chat_msg_res is not forwarded to the chatting room, unlike s2c_chat_msg. Without a
        // hook it is dropped.
        if (__Hitfix0_WhenRecChatMsg2 != null) { __Hitfix0_WhenRecChatMsg2(this, msg); return; }
    }

    void WhenAddBuddyRes(s2c_add_buddy_res msg)
    {
        if (__Hitfix0_WhenAddBuddyRes != null) { __Hitfix0_WhenAddBuddyRes(this, msg); return; }
    }

    void WhenRmvBuddyRes(s2c_rmv_buddy_res msg)
    {
        if (__Hitfix0_WhenRmvBuddyRes != null) { __Hitfix0_WhenRmvBuddyRes(this, msg); return; }
    }

    void WhenGetBuddyRes(s2c_get_buddy_res msg)
    {
        if (__Hitfix0_WhenGetBuddyRes != null) { __Hitfix0_WhenGetBuddyRes(this, msg); return; }
    }

    void WhenBecomeBuddy(s2c_become_buddy msg)
    {
        if (__Hitfix0_WhenBecomeBuddy != null) { __Hitfix0_WhenBecomeBuddy(this, msg); return; }
    }

    void WhenGetBuddyOlRes(s2c_get_buddy_ol_res msg)
    {
        if (__Hitfix0_WhenGetBuddyOlRes != null) { __Hitfix0_WhenGetBuddyOlRes(this, msg); return; }
    }

    void WhenGetVipRes(s2c_get_vip_res msg)
    {
        if (__Hitfix0_WhenGetVipRes != null) { __Hitfix0_WhenGetVipRes(this, msg); return; }
    }

    void WhenRecTeamSetting(s2c_team_setting msg)
    {
        if (__Hitfix0_WhenRecTeamSetting != null) { __Hitfix0_WhenRecTeamSetting(this, msg); return; }
    }

    void WhenRecCreateTeamRes(s2c_create_team_res msg)
    {
        if (__Hitfix0_WhenRecCreateTeamRes != null) { __Hitfix0_WhenRecCreateTeamRes(this, msg); return; }
        // The reply's contents are not read; only its arrival is passed on, through team_created.
        GameDataManager.teamData.team_created();
    }

    void WhenRecJoinTeamReq(s2c_join_team_req msg)
    {
        if (__Hitfix0_WhenRecJoinTeamReq != null) { __Hitfix0_WhenRecJoinTeamReq(this, msg); return; }
    }

    void WhenRecCancelJoinTeamReq(s2c_cancel_join_team_req msg)
    {
        if (__Hitfix0_WhenRecCancelJoinTeamReq != null) { __Hitfix0_WhenRecCancelJoinTeamReq(this, msg); return; }
    }

    void WhenRecRefuseJoinTeamReq(s2c_refuse_join_team_req msg)
    {
        if (__Hitfix0_WhenRecRefuseJoinTeamReq != null) { __Hitfix0_WhenRecRefuseJoinTeamReq(this, msg); return; }
    }

    void WhenRecLeaveTeam(s2c_leave_team msg)
    {
        if (__Hitfix0_WhenRecLeaveTeam != null) { __Hitfix0_WhenRecLeaveTeam(this, msg); return; }
    }

    void WhenRecInviteJoinTeam(s2c_invite_join_team msg)
    {
        if (__Hitfix0_WhenRecInviteJoinTeam != null) { __Hitfix0_WhenRecInviteJoinTeam(this, msg); return; }
    }

    void WhenRecCancelInviteJoinTeam(s2c_cancel_invite_join_team msg)
    {
        if (__Hitfix0_WhenRecCancelInviteJoinTeam != null) { __Hitfix0_WhenRecCancelInviteJoinTeam(this, msg); return; }
    }

    void WhenRecRefuseInviteJoinTeam(s2c_refuse_invite_join_team msg)
    {
        if (__Hitfix0_WhenRecRefuseInviteJoinTeam != null) { __Hitfix0_WhenRecRefuseInviteJoinTeam(this, msg); return; }
    }

    void WhenRecPublishTeamRes(s2c_publish_team_res msg)
    {
        if (__Hitfix0_WhenRecPublishTeamRes != null) { __Hitfix0_WhenRecPublishTeamRes(this, msg); return; }
    }

    void WhenRecDropTeamDpitm(s2c_drop_team_dpitm msg)
    {
        if (__Hitfix0_WhenRecDropTeamDpitm != null) { __Hitfix0_WhenRecDropTeamDpitm(this, msg); return; }
    }

    void WhenRecChangeTeamLeader(s2c_change_team_leader msg)
    {
        if (__Hitfix0_WhenRecChangeTeamLeader != null) { __Hitfix0_WhenRecChangeTeamLeader(this, msg); return; }
    }

    void WhenRecGetPubedTeamRes(s2c_get_pubed_team_res msg)
    {
        if (__Hitfix0_WhenRecGetPubedTeamRes != null) { __Hitfix0_WhenRecGetPubedTeamRes(this, msg); return; }
        // msg.teams is shown only when the team panel exists; otherwise the list is dropped.
        if (GUIManager.Teampanel != null) GUIManager.Teampanel.ShowTeamList(msg.teams);
    }

    void WhenRecTeamRollDpitm(s2c_team_roll_dpitm msg)
    {
        if (__Hitfix0_WhenRecTeamRollDpitm != null) { __Hitfix0_WhenRecTeamRollDpitm(this, msg); return; }
    }

    void WhenRecJoinTeamRes(s2c_join_team_res msg)
    {
        if (__Hitfix0_WhenRecJoinTeamRes != null) { __Hitfix0_WhenRecJoinTeamRes(this, msg); return; }
    }

    void WhenRecPlayerJoinTeam(s2c_player_join_team msg)
    {
        if (__Hitfix0_WhenRecPlayerJoinTeam != null) { __Hitfix0_WhenRecPlayerJoinTeam(this, msg); return; }
    }

    void WhenRecRoomOperateRes(s2c_room_operate_res msg)
    {
        if (__Hitfix0_WhenRecRoomOperateRes != null) { __Hitfix0_WhenRecRoomOperateRes(this, msg); return; }
    }

    void WhenRecTeamChange(s2c_team_change msg)
    {
        if (__Hitfix0_WhenRecTeamChange != null) { __Hitfix0_WhenRecTeamChange(this, msg); return; }
    }

    void WhenRecMemberOnlineChange(s2c_member_online_change msg)
    {
        if (__Hitfix0_WhenRecMemberOnlineChange != null) { __Hitfix0_WhenRecMemberOnlineChange(this, msg); return; }
    }

    void WhenRecMemberAttChange(s2c_member_att_change msg)
    {
        if (__Hitfix0_WhenRecMemberAttChange != null) { __Hitfix0_WhenRecMemberAttChange(this, msg); return; }
        // On every such message, FindObjectsOfType searches the loaded scenes for active
        // template_main_team objects and passes the message to each one. When none is found,
        // nothing happens.
        foreach (template_main_team card in FindObjectsOfType<template_main_team>()) card._setRemotePlayerData(msg);
    }

    void WhenRecTeamPickDpitm(s2c_team_pick_dpitm msg)
    {
        if (__Hitfix0_WhenRecTeamPickDpitm != null) { __Hitfix0_WhenRecTeamPickDpitm(this, msg); return; }
    }

    void WhenRmisRes(s2c_rmis_res msg)
    {
        if (__Hitfix0_WhenRmisRes != null) { __Hitfix0_WhenRmisRes(this, msg); return; }
    }

    void WhenRecPlyMsg(s2c_ply_msg msg)
    {
        if (__Hitfix0_WhenRecPlyMsg != null) { __Hitfix0_WhenRecPlyMsg(this, msg); return; }
        RoleInfo role = PlayerManager.characterInfo;
        // Only tp values 10, 12, 26, 57 and 89 are acted on. Any other tp falls out of the switch
        // and changes nothing.
        switch (msg.tp)
        {
            // Stores the two fields, then refreshes WuxunPanel and checks its red point. The panel
            // must exist, because it is used without a check.
            case 10:
                role.noblv = msg.noblv;
                role.nobpt = msg.nobpt;
                GUIManager.WuxunPanel.refrshpanel();
                GUIManager.WuxunPanel.CheckRedPoint();
                return;
            // carrlvl is cast to int and stored before the transfer pad and the main panel are
            // updated.
            case 12:
                role.carrlvl = (int)msg.carrlvl;
                GUIManager.TranferPad.openCallback(false);
                GUIManager.MainGUIPanel.TransferIconRule();
                return;
            case 26:
                GameDataManager.sheildData.on_shield_change(msg);
                return;
            case 57:
                GameDataManager.playerFunData.on_answer_game(msg);
                return;
            case 89:
                // subtp 1 calls UpdataData and subtp 3 runs UpdataBySubtp3, then UpdataContinuty,
                // then UpdataData on all_rechage_info only when that holds at least one entry.
                // subtp 2 and 4 call UpdataGetAwdInfo with id, flag, begin and end, and subtp 5
                // calls UpdataGetAwdContinuty. Any other subtp changes nothing.
                ChargeBackModel1 rebate = GUIManager.ChargeBackPanel.charBackModel1;
                if (msg.subtp == 1) rebate.UpdataData(msg.recharge_info);
                else if (msg.subtp == 3) { rebate.UpdataBySubtp3(msg.recharge_info); rebate.UpdataContinuty(msg.recharge_continuity); if (rebate.all_rechage_info.Count > 0) rebate.UpdataData(rebate.all_rechage_info); }
                else if (msg.subtp == 2 || msg.subtp == 4) rebate.UpdataGetAwdInfo(msg.id, msg.flag, msg.begin, msg.end);
                else if (msg.subtp == 5) rebate.UpdataGetAwdContinuty(msg.id, msg.flag);
                return;
        }
    }

    void WhenGetMailList(s2c_get_mail_list msg)
    {
        if (__Hitfix0_WhenGetMailList != null) { __Hitfix0_WhenGetMailList(this, msg); return; }
        // The mail list and single-mail replies go straight to mailData, and this handler reads
        // nothing from them.
        GameDataManager.mailData.on_get_mail_list(msg);
    }

    void WhenGetMail(s2c_get_mail msg)
    {
        if (__Hitfix0_WhenGetMail != null) { __Hitfix0_WhenGetMail(this, msg); return; }
        GameDataManager.mailData.on_get_mail(msg);
    }

    void WhenGotNewMail(s2c_got_new_mail msg)
    {
        if (__Hitfix0_WhenGotNewMail != null) { __Hitfix0_WhenGotNewMail(this, msg); return; }
        // Only the mail red mark is set; the new mail itself is not read here. MailPanel must
        // exist.
        GUIManager.MailPanel.SetMailRed(true);
    }

    void WhenSendMailRes(s2c_send_mail_res msg)
    {
        if (__Hitfix0_WhenSendMailRes != null) { __Hitfix0_WhenSendMailRes(this, msg); return; }
    }

    void WhenLockMailRes(s2c_lock_mail_res msg)
    {
        if (__Hitfix0_WhenLockMailRes != null) { __Hitfix0_WhenLockMailRes(this, msg); return; }
    }

    void WhenGetMailItemRes(s2c_get_mail_item_res msg)
    {
        if (__Hitfix0_WhenGetMailItemRes != null) { __Hitfix0_WhenGetMailItemRes(this, msg); return; }
        GameDataManager.mailData.on_get_mail_item(msg);
    }

    void WhenDelMailRes(s2c_del_mail_res msg)
    {
        if (__Hitfix0_WhenDelMailRes != null) { __Hitfix0_WhenDelMailRes(this, msg); return; }
        // Only msg.mailid is passed on, to delMailSuccess.
        GameDataManager.mailData.delMailSuccess(msg.mailid);
    }

    void WhenMissionLineStateRes(s2c_get_mis_line_state_res msg)
    {
        if (__Hitfix0_WhenMissionLineStateRes != null) { __Hitfix0_WhenMissionLineStateRes(this, msg); return; }
    }

    void WhenActRes(s2c_get_ract_res msg)
    {
        if (__Hitfix0_WhenActRes != null) { __Hitfix0_WhenActRes(this, msg); return; }
        // tp 16 also feeds the shop activity data. The two times below are stored for every tp.
        if (msg.tp == 16) GameDataManager.newActivityData.SetShopActInfo(msg);
        GameDataManager.activityData.firstracttmt = msg.firstracttm;
        GameDataManager.activityData.combracttm = msg.combracttm;
    }

    void WhenDmisRes(s2c_dmis_res msg)
    {
        if (__Hitfix0_WhenDmisRes != null) { __Hitfix0_WhenDmisRes(this, msg); return; }
    }

    /// <summary>
    /// The begin-change reply is dropped without a hook. In this class the map is entered from
    /// WhenMapChange instead.
    /// </summary>
    void WhenMapchangeRes(s2c_begin_change_map_res msg)
    {
        if (__Hitfix0_WhenMapchangeRes != null) { __Hitfix0_WhenMapchangeRes(this, msg); return; }
    }

    void WhenItmMergeRes(s2c_itm_merge_res msg)
    {
        if (__Hitfix0_WhenItmMergeRes != null) { __Hitfix0_WhenItmMergeRes(this, msg); return; }
    }

    void WhenAcceptRes(s2c_accept_mis_res msg)
    {
        if (__Hitfix0_WhenAcceptRes != null) { __Hitfix0_WhenAcceptRes(this, msg); return; }
        // Mission data is updated before the NPC panel is closed, and the panel is closed only if
        // it exists and is shown.
        GameDataManager.missionData.on_accept_mis(msg);
        if (GUIManager.NpcPanel != null && GUIManager.NpcPanel.IsShow()) GUIManager.NpcPanel.ShowPad(false, 0);
    }

    void WhenComitRes(s2c_comit_mis_res msg)
    {
        if (__Hitfix0_WhenComitRes != null) { __Hitfix0_WhenComitRes(this, msg); return; }
        // Uses the same order as WhenAcceptRes: the commit result is stored first, then a shown
        // NPC panel is closed.
        GameDataManager.missionData.on_comit_mis(msg);
        if (GUIManager.NpcPanel != null && GUIManager.NpcPanel.IsShow()) GUIManager.NpcPanel.ShowPad(false, 0);
    }

    void WhenGetDbmktItmRes(s2c_get_dbmkt_itm_res msg)
    {
        if (__Hitfix0_WhenGetDbmktItmRes != null) { __Hitfix0_WhenGetDbmktItmRes(this, msg); return; }
        GameDataManager.shopData.set_dbmkt_items(msg);
    }

    void Whenmisatamodify(s2c_mis_data_modify msg)
    {
        if (__Hitfix0_Whenmisatamodify != null) { __Hitfix0_Whenmisatamodify(this, msg); return; }
        GameDataManager.missionData.on_mis_data_modify(msg);
    }

    void WhenClanterRes(s2c_clanter_res msg)
    {
        if (__Hitfix0_WhenClanterRes != null) { __Hitfix0_WhenClanterRes(this, msg); return; }
    }

    void WhenGetConfRes(s2c_get_conf_res msg)
    {
        if (__Hitfix0_WhenGetConfRes != null) { __Hitfix0_WhenGetConfRes(this, msg); return; }
    }

    void WhenerrMsg(s2c_err_msg msg)
    {
        // Server error messages are dropped without a hook; this handler shows no text for them.
        if (__Hitfix0_WhenerrMsg != null) { __Hitfix0_WhenerrMsg(this, msg); return; }
    }

    void WhenCreateClanRes(s2c_create_clan_res msg)
    {
        if (__Hitfix0_WhenCreateClanRes != null) { __Hitfix0_WhenCreateClanRes(this, msg); return; }
    }

    void WhenJoinClanReq(s2c_join_clan_req msg)
    {
        if (__Hitfix0_WhenJoinClanReq != null) { __Hitfix0_WhenJoinClanReq(this, msg); return; }
    }

    void WhenPlJoinClan(s2c_pl_join_clan msg)
    {
        if (__Hitfix0_WhenPlJoinClan != null) { __Hitfix0_WhenPlJoinClan(this, msg); return; }
    }

    void WhenJoinClan(s2c_join_clan msg)
    {
        if (__Hitfix0_WhenJoinClan != null) { __Hitfix0_WhenJoinClan(this, msg); return; }
    }

    void WhenPlLeaveClan(s2c_pl_leave_clan msg)
    {
        if (__Hitfix0_WhenPlLeaveClan != null) { __Hitfix0_WhenPlLeaveClan(this, msg); return; }
    }

    void WhenClanDonateRes(s2c_clan_donate_res msg)
    {
        if (__Hitfix0_WhenClanDonateRes != null) { __Hitfix0_WhenClanDonateRes(this, msg); return; }
    }

    void WhenClanInfoChange(s2c_clan_info_change msg)
    {
        if (__Hitfix0_WhenClanInfoChange != null) { __Hitfix0_WhenClanInfoChange(this, msg); return; }
    }

    void WhenChangePlyClanc(s2c_change_ply_clanc msg)
    {
        if (__Hitfix0_WhenChangePlyClanc != null) { __Hitfix0_WhenChangePlyClanc(this, msg); return; }
    }

    void WhenClanDismiss(s2c_clan_dismiss msg)
    {
        if (__Hitfix0_WhenClanDismiss != null) { __Hitfix0_WhenClanDismiss(this, msg); return; }
    }

    void WhenGetClanInfoRes(s2c_get_clan_info_res msg)
    {
        if (__Hitfix0_WhenGetClanInfoRes != null) { __Hitfix0_WhenGetClanInfoRes(this, msg); return; }
    }

    void WhenGetClansListRes(s2c_get_clans_list_res msg)
    {
        if (__Hitfix0_WhenGetClansListRes != null) { __Hitfix0_WhenGetClansListRes(this, msg); return; }
    }

    void WhenQueryClanIdRes(s2c_query_clan_id_res msg)
    {
        if (__Hitfix0_WhenQueryClanIdRes != null) { __Hitfix0_WhenQueryClanIdRes(this, msg); return; }
    }

    void WhenGetClanSelfInfoRes(s2c_get_clan_selfinfo_res msg)
    {
        if (__Hitfix0_WhenGetClanSelfInfoRes != null) { __Hitfix0_WhenGetClanSelfInfoRes(this, msg); return; }
    }

    void WhenGetClanplsRes(s2c_get_clanpls_res msg)
    {
        if (__Hitfix0_WhenGetClanplsRes != null) { __Hitfix0_WhenGetClanplsRes(this, msg); return; }
    }

    void WhenQueryClinfoRes(s2c_query_clinfo_res msg)
    {
        if (__Hitfix0_WhenQueryClinfoRes != null) { __Hitfix0_WhenQueryClinfoRes(this, msg); return; }
    }

    void WhenAddAucItmRes(s2c_add_auc_itm_res msg)
    {
        if (__Hitfix0_WhenAddAucItmRes != null) { __Hitfix0_WhenAddAucItmRes(this, msg); return; }
    }

    void WhenRmvAucItmRes(s2c_rmv_auc_itm_res msg)
    {
        if (__Hitfix0_WhenRmvAucItmRes != null) { __Hitfix0_WhenRmvAucItmRes(this, msg); return; }
    }

    void WhenBuyAucItmRes(s2c_buy_auc_itm_res msg)
    {
        if (__Hitfix0_WhenBuyAucItmRes != null) { __Hitfix0_WhenBuyAucItmRes(this, msg); return; }
    }

    void WhenGetPlyAucListRes(s2c_get_ply_auc_list_res msg)
    {
        if (__Hitfix0_WhenGetPlyAucListRes != null) { __Hitfix0_WhenGetPlyAucListRes(this, msg); return; }
    }

    void WhenFetchAucMoneyRes(s2c_fetch_auc_money_res msg)
    {
        if (__Hitfix0_WhenFetchAucMoneyRes != null) { __Hitfix0_WhenFetchAucMoneyRes(this, msg); return; }
    }

    void WheCheckInLvlRes(s2c_check_in_lvl_res msg)
    {
        if (__Hitfix0_WheCheckInLvlRes != null) { __Hitfix0_WheCheckInLvlRes(this, msg); return; }
    }

    void WheCheckLvlRes(s2c_create_lvl_res msg)
    {
        if (__Hitfix0_WheCheckLvlRes != null) { __Hitfix0_WheCheckLvlRes(this, msg); return; }
    }

    void WhenLvlErr(s2c_lvl_err_msg msg)
    {
        if (__Hitfix0_WhenLvlErr != null) { __Hitfix0_WhenLvlErr(this, msg); return; }
    }

    void WhenEnterLvl(s2c_enter_lvl_res msg)
    {
        if (__Hitfix0_WhenEnterLvl != null) { __Hitfix0_WhenEnterLvl(this, msg); return; }
        // in_level is set to true here and back to false in WhenleaveLvl. No other handler in this
        // class changes it.
        GameDataManager.levelData.in_level = true;
    }

    void WhenQueryPlyInfoRes(s2c_query_ply_info_res msg)
    {
        if (__Hitfix0_WhenQueryPlyInfoRes != null) { __Hitfix0_WhenQueryPlyInfoRes(this, msg); return; }
    }

    void WhenLineRes(s2c_line_info_res msg)
    {
        if (__Hitfix0_WhenLineRes != null) { __Hitfix0_WhenLineRes(this, msg); return; }
    }

    void WhenLineChangeRes(s2c_line_change msg)
    {
        if (__Hitfix0_WhenLineChangeRes != null) { __Hitfix0_WhenLineChangeRes(this, msg); return; }
    }

    void WhenleaveLvl(s2c_leave_lvl msg)
    {
        if (__Hitfix0_WhenleaveLvl != null) { __Hitfix0_WhenleaveLvl(this, msg); return; }
        GameDataManager.levelData.in_level = false;
    }

    void WhenLvlFin(s2c_lvl_fin msg)
    {
        if (__Hitfix0_WhenLvlFin != null) { __Hitfix0_WhenLvlFin(this, msg); return; }
    }

    void WhenLvlPvpinfoBoardRes(s2c_lvl_pvpinfo_board_res msg)
    {
        if (__Hitfix0_WhenLvlPvpinfoBoardRes != null) { __Hitfix0_WhenLvlPvpinfoBoardRes(this, msg); return; }
    }

    void WhenLvlKm(s2c_lvl_km msg)
    {
        if (__Hitfix0_WhenLvlKm != null) { __Hitfix0_WhenLvlKm(this, msg); return; }
    }

    void WhenModLvlSelfPvpinfo(s2c_mod_lvl_selfpvpinfo msg)
    {
        if (__Hitfix0_WhenModLvlSelfPvpinfo != null) { __Hitfix0_WhenModLvlSelfPvpinfo(this, msg); return; }
    }

    void WhenGetAssociateLvlsRes(s2c_get_associate_lvls_res msg)
    {
        if (__Hitfix0_WhenGetAssociateLvlsRes != null) { __Hitfix0_WhenGetAssociateLvlsRes(this, msg); return; }
    }

    void WhenGetLvlInfoRes(s2c_get_lvl_info_res msg)
    {
        if (__Hitfix0_WhenGetLvlInfoRes != null) { __Hitfix0_WhenGetLvlInfoRes(this, msg); return; }
    }

    void WhenLvlGetPrizeRes(s2c_lvl_get_prize_res msg)
    {
        if (__Hitfix0_WhenLvlGetPrizeRes != null) { __Hitfix0_WhenLvlGetPrizeRes(this, msg); return; }
    }

    void WhenLvlRes(s2c_lvl_res msg)
    {
        if (__Hitfix0_WhenLvlRes != null) { __Hitfix0_WhenLvlRes(this, msg); return; }
    }

    void WhenAddSelfLotteryLog(s2c_add_self_lottery_log msg)
    {
        if (__Hitfix0_WhenAddSelfLotteryLog != null) { __Hitfix0_WhenAddSelfLotteryLog(this, msg); return; }
    }

    void WhenOtherLotteryLog(s2c_other_lottery_log msg)
    {
        if (__Hitfix0_WhenOtherLotteryLog != null) { __Hitfix0_WhenOtherLotteryLog(this, msg); return; }
    }

    void WhenItemDrop(s2c_item_droped msg)
    {
        if (__Hitfix0_WhenItemDrop != null) { __Hitfix0_WhenItemDrop(this, msg); return; }
    }

    void WhenItemPickRes(s2c_pick_dpitem_res msg)
    {
        if (__Hitfix0_WhenItemPickRes != null) { __Hitfix0_WhenItemPickRes(this, msg); return; }
    }

    void WhenGetOlawdRes(s2c_get_olawd_res msg)
    {
        if (__Hitfix0_WhenGetOlawdRes != null) { __Hitfix0_WhenGetOlawdRes(this, msg); return; }
    }

    void WhenGetOlTmRes(s2c_get_ol_tm_res msg)
    {
        if (__Hitfix0_WhenGetOlTmRes != null) { __Hitfix0_WhenGetOlTmRes(this, msg); return; }
    }

    void WhenGetUserCidRes(s2c_get_user_cid_res msg)
    {
        if (__Hitfix0_WhenGetUserCidRes != null) { __Hitfix0_WhenGetUserCidRes(this, msg); return; }
    }

    void WhenGetRankInfoRes(s2c_get_rank_info_res msg)
    {
        if (__Hitfix0_WhenGetRankInfoRes != null) { __Hitfix0_WhenGetRankInfoRes(this, msg); return; }
    }

    void WhenAchieveRes(s2c_achieve_res msg)
    {
        if (__Hitfix0_WhenAchieveRes != null) { __Hitfix0_WhenAchieveRes(this, msg); return; }
    }

    void WhenAwardRes(s2c_award_res msg)
    {
        if (__Hitfix0_WhenAwardRes != null) { __Hitfix0_WhenAwardRes(this, msg); return; }
    }

    void WhenLvlmisChanged(s2c_lvlmis_changed msg)
    {
        if (__Hitfix0_WhenLvlmisChanged != null) { __Hitfix0_WhenLvlmisChanged(this, msg); return; }
    }

    void WhenGetLvlMisRes(s2c_get_lvlmis_res msg)
    {
        if (__Hitfix0_WhenGetLvlMisRes != null) { __Hitfix0_WhenGetLvlMisRes(this, msg); return; }
        GameDataManager.levelData.on_get_lvlmis_res(msg);
    }

    void WhenWorsgipRes(s2c_worship_res msg)
    {
        if (__Hitfix0_WhenWorsgipRes != null) { __Hitfix0_WhenWorsgipRes(this, msg); return; }
    }

    void WhenMarryRes(s2c_marry_res msg)
    {
        if (__Hitfix0_WhenMarryRes != null) { __Hitfix0_WhenMarryRes(this, msg); return; }
        // The message object itself is stored as marry, not a copy of its fields.
        GameDataManager.marryData.marry = msg;
    }

    void WhenBsserverMsgRes(s2c_bsserver_msg_res msg)
    {
        if (__Hitfix0_WhenBsserverMsgRes != null) { __Hitfix0_WhenBsserverMsgRes(this, msg); return; }
    }

    void WhenBsBattleLvlRes(s2c_bs_battlelvl_res msg)
    {
        if (__Hitfix0_WhenBsBattleLvlRes != null) { __Hitfix0_WhenBsBattleLvlRes(this, msg); return; }
    }

    void WhenTradeReq(s2c_trade_req msg)
    {
        if (__Hitfix0_WhenTradeReq != null) { __Hitfix0_WhenTradeReq(this, msg); return; }
        // Trade requests, added and removed items, confirmations, cancels and lock states all go
        // to tradeData without being read here.
        GameDataManager.tradeData.on_trade_req(msg);
    }

    void WhenTradeAddItm(s2c_trade_add_itm msg)
    {
        if (__Hitfix0_WhenTradeAddItm != null) { __Hitfix0_WhenTradeAddItm(this, msg); return; }
        GameDataManager.tradeData.on_trade_add_itm(msg);
    }

    void WhenTradeRmvItm(s2c_trade_rmv_itm msg)
    {
        if (__Hitfix0_WhenTradeRmvItm != null) { __Hitfix0_WhenTradeRmvItm(this, msg); return; }
        GameDataManager.tradeData.on_trade_rmv_itm(msg);
    }

    void WhenAbordMis(s2c_abord_mis_res msg)
    {
        if (__Hitfix0_WhenAbordMis != null) { __Hitfix0_WhenAbordMis(this, msg); return; }
    }

    void WhenArena(s2c_arena msg)
    {
        if (__Hitfix0_WhenArena != null) { __Hitfix0_WhenArena(this, msg); return; }
    }

    void When_Combine_item_res(s2c_combine_item_res msg)
    {
        if (__Hitfix0_When_Combine_item_res != null) { __Hitfix0_When_Combine_item_res(this, msg); return; }
    }

    void WhenGetGmis(s2c_get_gmis_res msg)
    {
        if (__Hitfix0_WhenGetGmis != null) { __Hitfix0_WhenGetGmis(this, msg); return; }
    }

    void WhenLvlBroadcast(s2c_lvl_broadcast msg)
    {
        if (__Hitfix0_WhenLvlBroadcast != null) { __Hitfix0_WhenLvlBroadcast(this, msg); return; }
    }
    void WhenTradeReqConfirmRes(s2c_trade_req_confirm_res msg)
    {
        if (__Hitfix0_WhenTradeReqConfirmRes != null) { __Hitfix0_WhenTradeReqConfirmRes(this, msg); return; }
        GameDataManager.tradeData.on_trade_req_confirm(msg);
    }
    void WhenCancelTradeReqRes(s2c_cancel_trade_res msg)
    {
        if (__Hitfix0_WhenCancelTradeReqRes != null) { __Hitfix0_WhenCancelTradeReqRes(this, msg); return; }
        GameDataManager.tradeData.on_cancel_trade(msg);
    }
    void WhenTradeLockState(s2c_trade_lock_state msg)
    {
        if (__Hitfix0_WhenTradeLockState != null) { __Hitfix0_WhenTradeLockState(this, msg); return; }
        GameDataManager.tradeData.on_trade_lock_state(msg);
    }
    void WhenTradeReqRes(s2c_trade_req_res msg)
    {
        // Unlike the other trade replies, s2c_trade_req_res is not passed to tradeData. Without a
        // hook it is dropped.
        if (__Hitfix0_WhenTradeReqRes != null) { __Hitfix0_WhenTradeReqRes(this, msg); return; }
    }
    void WhenTradeErrMsg(s2c_trade_err_msg msg)
    {
        if (__Hitfix0_WhenTradeErrMsg != null) { __Hitfix0_WhenTradeErrMsg(this, msg); return; }
    }
    void WhenTradeDone(s2c_trade_done msg)
    {
        if (__Hitfix0_WhenTradeDone != null) { __Hitfix0_WhenTradeDone(this, msg); return; }
        // ShowPad(false) hides the trade panel when the trade is done. TradPanel must exist,
        // because it is used without a check.
        GUIManager.TradPanel.ShowPad(false);
    }
    void WhenOlarenaLadder(s2c_olarena_ladder_res msg)
    {
        if (__Hitfix0_WhenOlarenaLadder != null) { __Hitfix0_WhenOlarenaLadder(this, msg); return; }
    }
    void WhenCloseLvlRes(s2c_close_lvl_res msg)
    {
        if (__Hitfix0_WhenCloseLvlRes != null) { __Hitfix0_WhenCloseLvlRes(this, msg); return; }
    }
    void WhenLvlSideInfo(s2c_lvl_side_info msg)
    {
        if (__Hitfix0_WhenLvlSideInfo != null) { __Hitfix0_WhenLvlSideInfo(this, msg); return; }
    }
    void WhenDelChaRes(s2c_del_cha_res msg)
    {
        // The reply to a character deletion is dropped without a hook, so the character list is
        // not changed by this handler.
        if (__Hitfix0_WhenDelChaRes != null) { __Hitfix0_WhenDelChaRes(this, msg); return; }
    }

    /// <summary>Asks the rpc descriptions: this part of the client has no message for them, so only a hot-fix does anything.</summary>
    public void ask_rpc_desc()
    {
        if (__Hitfix0_ask_rpc_desc != null) { __Hitfix0_ask_rpc_desc(this); return; }
    }

    void WhenRpcDescRec(Protocol_base msg)
    {
        // Without a hook this returns without reading msg. Its parameter is Protocol_base rather
        // than one message type.
        if (__Hitfix0_WhenRpcDescRec != null) { __Hitfix0_WhenRpcDescRec(this, msg); return; }
    }

    /// <summary>A transformation card's use: this part of the client has no card data, so only a hot-fix does anything.</summary>
    public void HandleTransCard(uint tpid, uint cnt)
    {
        if (__Hitfix0_HandleTransCard != null) { __Hitfix0_HandleTransCard(this, tpid, cnt); return; }
    }
}

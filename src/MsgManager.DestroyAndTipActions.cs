using NetSocket.Request;
using System;
using UnityEngine;
using XLua;
public partial class MsgManager : MonoBehaviour
{
    /// <summary>
    /// Unity calls this when the component is destroyed. Every handler is removed here so that no
    /// later message reaches a method on a destroyed object.
    /// </summary>
    void OnDestroy()
    {
        // When __Hitfix0_OnDestroy is set it runs instead of this whole body and returns, so none
        // of the removals below happen unless the replacement does them itself.
        if (__Hitfix0_OnDestroy != null) { __Hitfix0_OnDestroy(this); return; }
        UnListenMessage<s2c_ret_login>(WhenLogin);
        UnListenMessage<s2c_ret_create_cha_res>(WhenCreateChaRes);
        UnListenMessage<s2c_ret_world_count>(WhenWorldCount);
        UnListenMessage<s2c_ret_ver>(WhenVerRec);
        UnListenMessage<s2c_fcm_notify>(WhenFcmNotify);
        UnListenMessage<s2c_pk_state_change>(WhenPkStateChange);
        // s2c_line_change has a second handler, WhenLineChangeRes, removed further down. Each
        // handler is removed separately, so both lines are needed.
        UnListenMessage<s2c_line_change>(WhenLineChange);
        UnListenMessage<s2c_gain_achive>(WhenGainAchive);
        UnListenMessage<s2c_pos_correct>(WhenPosCorrect);
        UnListenMessage<s2c_stop>(WhenObjectStop);
        UnListenMessage<s2c_add_npcs>(WhenAddNpc);
        UnListenMessage<s2c_bstate_change>(WhenBstateChange);
        UnListenMessage<s2c_add_state>(WhenAddCharStates);
        UnListenMessage<s2c_rmv_state>(WhenRemoveCharState);
        UnListenMessage<s2c_attack>(WhenObjectAttack);
        UnListenMessage<s2c_attchange>(WhenAttChange);
        UnListenMessage<s2c_single_skill_res>(WhenObjectUnderAttack);
        UnListenMessage<s2c_item_card_res>(WhenItemCardRes);
        UnListenMessage<s2c_sprite_invisible>(WhenSpriteInvisible);
        UnListenMessage<s2c_self_attchange>(WhenSelfAttChange);
        UnListenMessage<s2c_trans_repo_itm_res>(WhenTransRepoItm);
        UnListenMessage<s2c_cur_archive_change>(WhenCurArchiveChange);
        UnListenMessage<s2c_get_archives_res>(WhenGetArchivesRes);
        UnListenMessage<s2c_mod_pkg_spc_res>(WhenModPkgSpcRes);
        UnListenMessage<s2c_ret_map_change>(WhenMapChange);
        UnListenMessage<s2c_detail_info_change>(WhenDetailInfoChange);
        UnListenMessage<s2c_skexp_change>(WhenSkexpChange);
        UnListenMessage<s2c_join_world_res>(WhenJoinWorldRes);
        // s2c_line_info_res has a second handler, WhenLineRes, removed further down. Both lines
        // are needed.
        UnListenMessage<s2c_line_info_res>(WhenLineInfoRes);
        UnListenMessage<s2c_player_detail_info>(WhenplayerDetailInfoRes);
        UnListenMessage<s2c_player_enter_zone>(WhenPlayerEnter);
        UnListenMessage<s2c_monster_spawn>(WhenReSpawnMonster);
        UnListenMessage<s2c_player_respawn>(WhenPlayerRespawn);
        UnListenMessage<s2c_monster_enter_zone>(WhenMonsterEnter);
        UnListenMessage<s2c_sprite_leave_zone>(WhenSpriteLeave);
        UnListenMessage<s2c_lvl_up>(WhenLvlUp);
        UnListenMessage<s2c_mod_exp>(WhenModExp);
        UnListenMessage<s2c_buy_item_res>(WhenBuyItemRes);
        UnListenMessage<s2c_sell_item_res>(WhenSellItemRes);
        UnListenMessage<s2c_get_items_res>(WhenGetItemsRes);
        UnListenMessage<s2c_split_item_res>(WhenSplitItemRes);
        UnListenMessage<s2c_use_uitem_res>(WhenUseItemsRes);
        UnListenMessage<s2c_change_eqp_res>(WhenTryOnEquipmentRes);
        UnListenMessage<s2c_other_eqp_change>(WhenOtherEqpChange);
        UnListenMessage<s2c_delete_item_res>(WhenDeleteItem);
        UnListenMessage<s2c_item_change>(WhenItemChange);
        UnListenMessage<s2c_eqp_forge_res>(WhenEqpForgeRes);
        UnListenMessage<s2c_embed_stone_res>(WhenEmbedStoneRes);
        UnListenMessage<s2c_remove_stone_res>(WhenRemoveStoneRes);
        UnListenMessage<s2c_camp_msg>(WhenCampMsg);
        UnListenMessage<s2c_join_clan_req_res>(WhenJoinClanReqRes);
        UnListenMessage<s2c_player_show_info>(WhenPlayerShowInfo);
        UnListenMessage<s2c_cast_target_skill>(WhenRecSkill);
        UnListenMessage<s2c_cast_self_skill>(WhenRecSelfSkill);
        UnListenMessage<s2c_cast_ground_skill>(WhenRecGroundSkill);
        UnListenMessage<s2c_move>(WhenObjectMove);
        UnListenMessage<s2c_cast_skill_res>(WhenRecSkillRes);
        UnListenMessage<s2c_get_skill_info_res>(WhenRecSkillInfo);
        UnListenMessage<s2c_skill_learn>(WhenSkillLearn);
        UnListenMessage<s2c_skillup_res>(WhenSkillUpRes);
        UnListenMessage<s2c_skexp_up_res>(WhenSkexpUpRes);
        UnListenMessage<s2c_chat_msg>(WhenRecChatMsg);
        UnListenMessage<s2c_chat_msg_res>(WhenRecChatMsg2);
        UnListenMessage<s2c_add_buddy_res>(WhenAddBuddyRes);
        UnListenMessage<s2c_rmv_buddy_res>(WhenRmvBuddyRes);
        UnListenMessage<s2c_get_buddy_res>(WhenGetBuddyRes);
        UnListenMessage<s2c_become_buddy>(WhenBecomeBuddy);
        UnListenMessage<s2c_get_buddy_ol_res>(WhenGetBuddyOlRes);
        UnListenMessage<s2c_get_vip_res>(WhenGetVipRes);
        UnListenMessage<s2c_team_setting>(WhenRecTeamSetting);
        UnListenMessage<s2c_create_team_res>(WhenRecCreateTeamRes);
        UnListenMessage<s2c_join_team_req>(WhenRecJoinTeamReq);
        UnListenMessage<s2c_cancel_join_team_req>(WhenRecCancelJoinTeamReq);
        UnListenMessage<s2c_refuse_join_team_req>(WhenRecRefuseJoinTeamReq);
        UnListenMessage<s2c_leave_team>(WhenRecLeaveTeam);
        UnListenMessage<s2c_invite_join_team>(WhenRecInviteJoinTeam);
        UnListenMessage<s2c_cancel_invite_join_team>(WhenRecCancelInviteJoinTeam);
        UnListenMessage<s2c_refuse_invite_join_team>(WhenRecRefuseInviteJoinTeam);
        UnListenMessage<s2c_publish_team_res>(WhenRecPublishTeamRes);
        UnListenMessage<s2c_drop_team_dpitm>(WhenRecDropTeamDpitm);
        UnListenMessage<s2c_change_team_leader>(WhenRecChangeTeamLeader);
        UnListenMessage<s2c_get_pubed_team_res>(WhenRecGetPubedTeamRes);
        UnListenMessage<s2c_team_roll_dpitm>(WhenRecTeamRollDpitm);
        UnListenMessage<s2c_join_team_res>(WhenRecJoinTeamRes);
        UnListenMessage<s2c_player_join_team>(WhenRecPlayerJoinTeam);
        UnListenMessage<s2c_room_operate_res>(WhenRecRoomOperateRes);
        UnListenMessage<s2c_team_change>(WhenRecTeamChange);
        UnListenMessage<s2c_member_online_change>(WhenRecMemberOnlineChange);
        UnListenMessage<s2c_member_att_change>(WhenRecMemberAttChange);
        UnListenMessage<s2c_team_pick_dpitm>(WhenRecTeamPickDpitm);
        UnListenMessage<s2c_rmis_res>(WhenRmisRes);
        UnListenMessage<s2c_ply_msg>(WhenRecPlyMsg);
        UnListenMessage<s2c_get_mail_list>(WhenGetMailList);
        UnListenMessage<s2c_get_mail>(WhenGetMail);
        UnListenMessage<s2c_got_new_mail>(WhenGotNewMail);
        UnListenMessage<s2c_send_mail_res>(WhenSendMailRes);
        UnListenMessage<s2c_lock_mail_res>(WhenLockMailRes);
        UnListenMessage<s2c_get_mail_item_res>(WhenGetMailItemRes);
        UnListenMessage<s2c_del_mail_res>(WhenDelMailRes);
        UnListenMessage<s2c_get_mis_line_state_res>(WhenMissionLineStateRes);
        UnListenMessage<s2c_get_ract_res>(WhenActRes);
        UnListenMessage<s2c_dmis_res>(WhenDmisRes);
        UnListenMessage<s2c_begin_change_map_res>(WhenMapchangeRes);
        UnListenMessage<s2c_itm_merge_res>(WhenItmMergeRes);
        UnListenMessage<s2c_accept_mis_res>(WhenAcceptRes);
        UnListenMessage<s2c_comit_mis_res>(WhenComitRes);
        UnListenMessage<s2c_get_dbmkt_itm_res>(WhenGetDbmktItmRes);
        UnListenMessage<s2c_mis_data_modify>(Whenmisatamodify);
        UnListenMessage<s2c_clanter_res>(WhenClanterRes);
        UnListenMessage<s2c_get_conf_res>(WhenGetConfRes);
        UnListenMessage<s2c_err_msg>(WhenerrMsg);
        UnListenMessage<s2c_create_clan_res>(WhenCreateClanRes);
        UnListenMessage<s2c_join_clan_req>(WhenJoinClanReq);
        UnListenMessage<s2c_pl_join_clan>(WhenPlJoinClan);
        UnListenMessage<s2c_join_clan>(WhenJoinClan);
        UnListenMessage<s2c_pl_leave_clan>(WhenPlLeaveClan);
        UnListenMessage<s2c_clan_donate_res>(WhenClanDonateRes);
        UnListenMessage<s2c_clan_info_change>(WhenClanInfoChange);
        UnListenMessage<s2c_change_ply_clanc>(WhenChangePlyClanc);
        UnListenMessage<s2c_clan_dismiss>(WhenClanDismiss);
        UnListenMessage<s2c_get_clan_info_res>(WhenGetClanInfoRes);
        UnListenMessage<s2c_get_clans_list_res>(WhenGetClansListRes);
        UnListenMessage<s2c_query_clan_id_res>(WhenQueryClanIdRes);
        UnListenMessage<s2c_get_clan_selfinfo_res>(WhenGetClanSelfInfoRes);
        UnListenMessage<s2c_get_clanpls_res>(WhenGetClanplsRes);
        UnListenMessage<s2c_query_clinfo_res>(WhenQueryClinfoRes);
        UnListenMessage<s2c_add_auc_itm_res>(WhenAddAucItmRes);
        UnListenMessage<s2c_rmv_auc_itm_res>(WhenRmvAucItmRes);
        UnListenMessage<s2c_buy_auc_itm_res>(WhenBuyAucItmRes);
        UnListenMessage<s2c_get_ply_auc_list_res>(WhenGetPlyAucListRes);
        UnListenMessage<s2c_fetch_auc_money_res>(WhenFetchAucMoneyRes);
        UnListenMessage<s2c_check_in_lvl_res>(WheCheckInLvlRes);
        UnListenMessage<s2c_create_lvl_res>(WheCheckLvlRes);
        UnListenMessage<s2c_lvl_err_msg>(WhenLvlErr);
        UnListenMessage<s2c_enter_lvl_res>(WhenEnterLvl);
        UnListenMessage<s2c_query_ply_info_res>(WhenQueryPlyInfoRes);
        // This is the second handler for s2c_line_info_res, alongside WhenLineInfoRes above.
        // Removing one does not remove the other.
        UnListenMessage<s2c_line_info_res>(WhenLineRes);
        // This is the second handler for s2c_line_change, alongside WhenLineChange above.
        UnListenMessage<s2c_line_change>(WhenLineChangeRes);
        UnListenMessage<s2c_leave_lvl>(WhenleaveLvl);
        UnListenMessage<s2c_lvl_fin>(WhenLvlFin);
        UnListenMessage<s2c_lvl_pvpinfo_board_res>(WhenLvlPvpinfoBoardRes);
        UnListenMessage<s2c_lvl_km>(WhenLvlKm);
        UnListenMessage<s2c_mod_lvl_selfpvpinfo>(WhenModLvlSelfPvpinfo);
        UnListenMessage<s2c_get_associate_lvls_res>(WhenGetAssociateLvlsRes);
        UnListenMessage<s2c_get_lvl_info_res>(WhenGetLvlInfoRes);
        UnListenMessage<s2c_lvl_get_prize_res>(WhenLvlGetPrizeRes);
        UnListenMessage<s2c_lvl_res>(WhenLvlRes);
        UnListenMessage<s2c_add_self_lottery_log>(WhenAddSelfLotteryLog);
        UnListenMessage<s2c_other_lottery_log>(WhenOtherLotteryLog);
        UnListenMessage<s2c_item_droped>(WhenItemDrop);
        UnListenMessage<s2c_pick_dpitem_res>(WhenItemPickRes);
        UnListenMessage<s2c_get_olawd_res>(WhenGetOlawdRes);
        UnListenMessage<s2c_get_ol_tm_res>(WhenGetOlTmRes);
        UnListenMessage<s2c_get_user_cid_res>(WhenGetUserCidRes);
        UnListenMessage<s2c_get_rank_info_res>(WhenGetRankInfoRes);
        UnListenMessage<s2c_achieve_res>(WhenAchieveRes);
        UnListenMessage<s2c_award_res>(WhenAwardRes);
        UnListenMessage<s2c_lvlmis_changed>(WhenLvlmisChanged);
        UnListenMessage<s2c_get_lvlmis_res>(WhenGetLvlMisRes);
        UnListenMessage<s2c_worship_res>(WhenWorsgipRes);
        UnListenMessage<s2c_marry_res>(WhenMarryRes);
        UnListenMessage<s2c_bsserver_msg_res>(WhenBsserverMsgRes);
        UnListenMessage<s2c_bs_battlelvl_res>(WhenBsBattleLvlRes);
    }

    /// <summary>
    /// Comparison for sorting CharInfo values, with the larger last value first. For last values
    /// 100 and 200, CompareByLastPlayed(a100, b200) returns 200.CompareTo(100), which is positive, so b200 sorts
    /// before a100.
    /// </summary>
    private static int CompareByLastPlayed(CharInfo small, CharInfo big)
    {
        // When compareByLastPlayedHook is set, it decides the order and the built-in comparison is not used.
        if (compareByLastPlayedHook != null) return compareByLastPlayedHook(small, big);
        // The arguments are swapped relative to an ascending sort, which is what makes the order
        // descending. Equal last values return 0, so their relative order depends on the sort
        // algorithm.
        return big.last.CompareTo(small.last);
    }

    // 重新尝试连接 
    private static void Reconnect()
    {
        // When reconnectHook is set, it runs instead of the reconnect.
        if (reconnectHook != null) { reconnectHook(); return; }
        NetworkManager.ClientHandle.RemaxConnect();
    }

    /// <summary>
    /// This does the same reconnect as Reconnect, but it is overridden through its own delegate, retryConnectHook.
    /// Replacing one of them leaves the other unchanged.
    /// </summary>
    private static void RetryConnect()
    {
        if (retryConnectHook != null) { retryConnectHook(); return; }
        NetworkManager.ClientHandle.RemaxConnect();
    }

    /// <summary>
    /// Shows the bag panel. When showBagHook is set, it runs instead.
    /// </summary>
    private static void ShowBag()
    {
        if (showBagHook != null) { showBagHook();return; }
        GUIManager.BagPanel.ShowPad(true, 2);
    }
    
    /// <summary>
    /// 解锁
    /// </summary>
    private void Unlock()
    {
        // When unlockHook is set, it receives this instance and runs instead of OnClickUnLock.
        if (unlockHook != null) { unlockHook(this);return; }
        OnClickUnLock();
    }
    
}

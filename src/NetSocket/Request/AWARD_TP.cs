namespace NetSocket.Request
{
    /// <summary>
    /// c2s_award's tp: distinct values that fit its 6 bits, here in the order the request tests
    /// them.
    /// </summary>
    public enum AWARD_TP
    {
        AT_CONSUME_ACTIVE = 1,
        AT_RECRUIT_TEAMMATE_REG = 2,
        AT_ACTIVE_STONE = 3,
        AT_LOGIN = 4,
        AT_TEAM_PASS = 5,
        AT_NEW_DAY_RECORD = 6,
        AT_RECALL_AWD = 7,
        AT_LVLTP_RANK = 8,
        AT_RANK_GUESS = 9,
        AT_ACTIVE_STONE_AWD = 10,
        AT_FINISH_STONE_AWD = 11,
        AT_LVLTP_AWD = 12,
        AT_NEW_DAY_BREAK_AWD = 13,
        AT_WEEKEND_DAY_ACTIVE = 14,
        AT_COMIT_MIS = 15,
        AT_NEED_STN_MAP_ID = 16,
        AT_SWITCH_BGM_SKY = 17,
        AT_SWITCH_BGM_JGL = 18,
        AT_SWITCH_BGM_DEEP = 19,
        AT_ENABLE_STN_DRAG = 20,
        AT_LEAVE_TEAM_BY_USE_BAG = 21,
        AT_TEAM_STAR_NUM_REACHED = 22,
    }
}

using XLua;

public partial class MsgManager : UnityEngine.MonoBehaviour {
    /// <summary>
    /// Backing field for instance. It is returned only when no get_instance hook is set.
    /// </summary>
    private static MsgManager _instance;
    /// <summary>
    /// Null until assigned. Invoking it while null throws, so any call must check it first.
    /// </summary>
    private System.Action Refresh;
    /// <summary>
    /// Per-object flag that defaults to false. With several MsgManager components, each keeps its
    /// own value.
    /// </summary>
    public bool isFirstEnterGame;
    /// <summary>
    /// Static, so a single value is shared by every MsgManager. It reads 0 until assigned.
    /// </summary>
    public static float loginST;
    /// <summary>
    /// Hooks are static, so one patch applies to every MsgManager object. A hook receives the
    /// instance as an argument rather than being bound to one. The field prefixes differ here (_c__
    /// for the constructor, __ for the rest), so match each name exactly when looking a hook up by
    /// name.
    /// </summary>
    private static __Gen_Hotfix_Delegate0 _c__Hitfix0_ctor;
    /// <summary>
    /// This hook has a delegate type of its own because it stands in for a static getter and must
    /// return the instance. The per-instance hooks are typed differently.
    /// </summary>
    private static __Gen_Hotfix_Delegate810 __Hitfix0_get_instance;
    private static __Gen_Hotfix_Delegate0 __Hitfix0_Awake;
    /// <summary>
    /// All the server message handler hooks share one delegate type. Any script function that
    /// matches it can stand in for any of them. A hook replaces the handler it is named after and
    /// nothing else.
    /// </summary>
    private static __Gen_Hotfix_Delegate3 __Hitfix0_WhenBsBattleLvlRes;
    private static __Gen_Hotfix_Delegate3 __Hitfix0_WhenBsserverMsgRes;
    private static __Gen_Hotfix_Delegate3 __Hitfix0_WhenArena;
    private static __Gen_Hotfix_Delegate3 __Hitfix0_WhenLvlBroadcast;
    private static __Gen_Hotfix_Delegate3 __Hitfix0_WhenAbordMis;
    private static __Gen_Hotfix_Delegate3 __Hitfix0_WhenOlarenaLadder;
    private static __Gen_Hotfix_Delegate3 __Hitfix0_WhenTradeReqRes;
    private static __Gen_Hotfix_Delegate3 __Hitfix0_WhenTradeReq;
    private static __Gen_Hotfix_Delegate3 __Hitfix0_WhenTradeReqConfirmRes;
    private static __Gen_Hotfix_Delegate3 __Hitfix0_WhenCancelTradeReqRes;
    private static __Gen_Hotfix_Delegate3 __Hitfix0_WhenTradeAddItm;
    private static __Gen_Hotfix_Delegate3 __Hitfix0_WhenTradeLockState;
    private static __Gen_Hotfix_Delegate3 __Hitfix0_WhenTradeErrMsg;
    private static __Gen_Hotfix_Delegate3 __Hitfix0_WhenTradeDone;
    private static __Gen_Hotfix_Delegate3 __Hitfix0_WhenTradeRmvItm;
    private static __Gen_Hotfix_Delegate3 __Hitfix0_WhenCloseLvlRes;
    private static __Gen_Hotfix_Delegate3 __Hitfix0_WhenLvlmisChanged;
    private static __Gen_Hotfix_Delegate3 __Hitfix0_WhenGetLvlMisRes;
    private static __Gen_Hotfix_Delegate3 __Hitfix0_WhenWorsgipRes;
    private static __Gen_Hotfix_Delegate3 __Hitfix0_WhenMarryRes;
    private static __Gen_Hotfix_Delegate3 __Hitfix0_WhenModPkgSpcRes;
    private static __Gen_Hotfix_Delegate3 __Hitfix0_WhenTransRepoItm;
    private static __Gen_Hotfix_Delegate3 __Hitfix0_WhenAwardRes;
    private static __Gen_Hotfix_Delegate3 __Hitfix0_WhenAchieveRes;
    private static __Gen_Hotfix_Delegate3 __Hitfix0_WhenItemCardRes;
    private static __Gen_Hotfix_Delegate3 __Hitfix0_WhenSpriteInvisible;
    private static __Gen_Hotfix_Delegate3 __Hitfix0_WhenGetRankInfoRes;
    private static __Gen_Hotfix_Delegate3 __Hitfix0_WhenCurArchiveChange;
    private static __Gen_Hotfix_Delegate3 __Hitfix0_WhenGetArchivesRes;
    private static __Gen_Hotfix_Delegate3 __Hitfix0_WhenGetOlawdRes;
    private static __Gen_Hotfix_Delegate3 __Hitfix0_WhenGetOlTmRes;
    private static __Gen_Hotfix_Delegate3 __Hitfix0_WhenLvlRes;
    private static __Gen_Hotfix_Delegate3 __Hitfix0_WhenGetLvlInfoRes;
    private static __Gen_Hotfix_Delegate3 __Hitfix0_WhenLvlGetPrizeRes;
    private static __Gen_Hotfix_Delegate3 __Hitfix0_WhenGetAssociateLvlsRes;
    private static __Gen_Hotfix_Delegate3 __Hitfix0_WhenModLvlSelfPvpinfo;
    private static __Gen_Hotfix_Delegate3 __Hitfix0_WhenItemPickRes;
    private static __Gen_Hotfix_Delegate3 __Hitfix0_WhenItemDrop;
    private static __Gen_Hotfix_Delegate3 __Hitfix0_WhenLvlKm;
    private static __Gen_Hotfix_Delegate3 __Hitfix0_WhenLvlPvpinfoBoardRes;
    private static __Gen_Hotfix_Delegate3 __Hitfix0_WhenleaveLvl;
    private static __Gen_Hotfix_Delegate3 __Hitfix0_WhenLvlFin;
    private static __Gen_Hotfix_Delegate3 __Hitfix0_WhenLineChangeRes;
    private static __Gen_Hotfix_Delegate3 __Hitfix0_WhenLineRes;
    private static __Gen_Hotfix_Delegate3 __Hitfix0_WhenRmisRes;
    private static __Gen_Hotfix_Delegate3 __Hitfix0_WhenQueryPlyInfoRes;
    private static __Gen_Hotfix_Delegate3 __Hitfix0_WhenCreateClanRes;
    private static __Gen_Hotfix_Delegate3 __Hitfix0_WhenEnterLvl;
    private static __Gen_Hotfix_Delegate3 __Hitfix0_WhenLvlErr;
    private static __Gen_Hotfix_Delegate3 __Hitfix0_WhenPosCorrect;
    /// <summary>
    /// Note the "Whe" spelling on this field and the next. Name-based lookups must match it.
    /// </summary>
    private static __Gen_Hotfix_Delegate3 __Hitfix0_WheCheckInLvlRes;
    private static __Gen_Hotfix_Delegate3 __Hitfix0_WheCheckLvlRes;
    private static __Gen_Hotfix_Delegate3 __Hitfix0_WhenJoinClanReq;
    private static __Gen_Hotfix_Delegate3 __Hitfix0_WhenPlJoinClan;
    private static __Gen_Hotfix_Delegate3 __Hitfix0_WhenJoinClan;
    private static __Gen_Hotfix_Delegate3 __Hitfix0_WhenPlLeaveClan;
    private static __Gen_Hotfix_Delegate3 __Hitfix0_WhenClanDonateRes;
    private static __Gen_Hotfix_Delegate3 __Hitfix0_WhenClanInfoChange;
    private static __Gen_Hotfix_Delegate3 __Hitfix0_WhenChangePlyClanc;
    private static __Gen_Hotfix_Delegate3 __Hitfix0_WhenClanDismiss;
    private static __Gen_Hotfix_Delegate3 __Hitfix0_WhenGetClanInfoRes;
    private static __Gen_Hotfix_Delegate3 __Hitfix0_WhenGetClansListRes;
    private static __Gen_Hotfix_Delegate3 __Hitfix0_WhenQueryClanIdRes;
    private static __Gen_Hotfix_Delegate3 __Hitfix0_WhenGetClanSelfInfoRes;
    private static __Gen_Hotfix_Delegate3 __Hitfix0_WhenGetClanplsRes;
    private static __Gen_Hotfix_Delegate3 __Hitfix0_WhenQueryClinfoRes;
    private static __Gen_Hotfix_Delegate3 __Hitfix0_WhenAddAucItmRes;
    private static __Gen_Hotfix_Delegate3 __Hitfix0_WhenRmvAucItmRes;
    private static __Gen_Hotfix_Delegate3 __Hitfix0_WhenBuyAucItmRes;
    private static __Gen_Hotfix_Delegate3 __Hitfix0_WhenGetPlyAucListRes;
    private static __Gen_Hotfix_Delegate3 __Hitfix0_WhenFetchAucMoneyRes;
    /// <summary>
    /// The naming style differs from its neighbours (When_Combine_item_res). A hook looked up by
    /// name must use this exact spelling.
    /// </summary>
    private static __Gen_Hotfix_Delegate3 __Hitfix0_When_Combine_item_res;
    private static __Gen_Hotfix_Delegate3 __Hitfix0_WhenerrMsg;
    private static __Gen_Hotfix_Delegate3 __Hitfix0_Whenmisatamodify;
    private static __Gen_Hotfix_Delegate3 __Hitfix0_WhenGetDbmktItmRes;
    private static __Gen_Hotfix_Delegate3 __Hitfix0_WhenComitRes;
    private static __Gen_Hotfix_Delegate3 __Hitfix0_WhenAcceptRes;
    private static __Gen_Hotfix_Delegate3 __Hitfix0_WhenMapchangeRes;
    private static __Gen_Hotfix_Delegate3 __Hitfix0_WhenBstateChange;
    private static __Gen_Hotfix_Delegate3 __Hitfix0_WhenAddCharStates;
    private static __Gen_Hotfix_Delegate3 __Hitfix0_WhenRemoveCharState;
    private static __Gen_Hotfix_Delegate3 __Hitfix0_WhenAddNpc;
    private static __Gen_Hotfix_Delegate3 __Hitfix0_WhenDmisRes;
    private static __Gen_Hotfix_Delegate3 __Hitfix0_WhenItmMergeRes;
    private static __Gen_Hotfix_Delegate3 __Hitfix0_WhenActRes;
    private static __Gen_Hotfix_Delegate3 __Hitfix0_WhenMissionLineStateRes;
    private static __Gen_Hotfix_Delegate3 __Hitfix0_WhenRecTeamSetting;
    private static __Gen_Hotfix_Delegate3 __Hitfix0_WhenRecCreateTeamRes;
    private static __Gen_Hotfix_Delegate3 __Hitfix0_WhenRecJoinTeamReq;
    private static __Gen_Hotfix_Delegate3 __Hitfix0_WhenRecCancelJoinTeamReq;
    private static __Gen_Hotfix_Delegate3 __Hitfix0_WhenRecRefuseJoinTeamReq;
    private static __Gen_Hotfix_Delegate3 __Hitfix0_WhenRecLeaveTeam;
    private static __Gen_Hotfix_Delegate3 __Hitfix0_WhenRecInviteJoinTeam;
    private static __Gen_Hotfix_Delegate3 __Hitfix0_WhenRecCancelInviteJoinTeam;
    private static __Gen_Hotfix_Delegate3 __Hitfix0_WhenRecRefuseInviteJoinTeam;
    private static __Gen_Hotfix_Delegate3 __Hitfix0_WhenRecPublishTeamRes;
    private static __Gen_Hotfix_Delegate3 __Hitfix0_WhenRecDropTeamDpitm;
    private static __Gen_Hotfix_Delegate3 __Hitfix0_WhenRecChangeTeamLeader;
    private static __Gen_Hotfix_Delegate3 __Hitfix0_WhenRecGetPubedTeamRes;
    private static __Gen_Hotfix_Delegate3 __Hitfix0_WhenRecTeamRollDpitm;
    private static __Gen_Hotfix_Delegate3 __Hitfix0_WhenRecJoinTeamRes;
    private static __Gen_Hotfix_Delegate3 __Hitfix0_WhenRecPlayerJoinTeam;
    private static __Gen_Hotfix_Delegate3 __Hitfix0_WhenRecRoomOperateRes;
    private static __Gen_Hotfix_Delegate3 __Hitfix0_WhenRecTeamChange;
    private static __Gen_Hotfix_Delegate3 __Hitfix0_WhenRecMemberOnlineChange;
    private static __Gen_Hotfix_Delegate3 __Hitfix0_WhenRecMemberAttChange;
    private static __Gen_Hotfix_Delegate3 __Hitfix0_WhenRecTeamPickDpitm;
    private static __Gen_Hotfix_Delegate3 __Hitfix0_WhenLvlSideInfo;
    private static __Gen_Hotfix_Delegate3 __Hitfix0_WhenRecPlyMsg;
    private static __Gen_Hotfix_Delegate3 __Hitfix0_WhenAddBuddyRes;
    private static __Gen_Hotfix_Delegate3 __Hitfix0_WhenRmvBuddyRes;
    private static __Gen_Hotfix_Delegate3 __Hitfix0_WhenGetBuddyRes;
    private static __Gen_Hotfix_Delegate3 __Hitfix0_WhenBecomeBuddy;
    private static __Gen_Hotfix_Delegate3 __Hitfix0_WhenGetBuddyOlRes;
    private static __Gen_Hotfix_Delegate3 __Hitfix0_WhenGetVipRes;
    private static __Gen_Hotfix_Delegate3 __Hitfix0_WhenRecSkillInfo;
    private static __Gen_Hotfix_Delegate3 __Hitfix0_WhenSkillLearn;
    private static __Gen_Hotfix_Delegate3 __Hitfix0_WhenSkillUpRes;
    private static __Gen_Hotfix_Delegate3 __Hitfix0_WhenSkexpUpRes;
    private static __Gen_Hotfix_Delegate3 __Hitfix0_WhenObjectAttack;
    private static __Gen_Hotfix_Delegate3 __Hitfix0_WhenObjectUnderAttack;
    private static __Gen_Hotfix_Delegate3 __Hitfix0_WhenObjectStop;
    private static __Gen_Hotfix_Delegate3 __Hitfix0_WhenAttChange;
    private static __Gen_Hotfix_Delegate3 __Hitfix0_WhenSelfAttChange;
    private static __Gen_Hotfix_Delegate3 __Hitfix0_WhenRecSkillRes;
    private static __Gen_Hotfix_Delegate3 __Hitfix0_WhenRecSkill;
    private static __Gen_Hotfix_Delegate3 __Hitfix0_WhenRecSelfSkill;
    private static __Gen_Hotfix_Delegate3 __Hitfix0_WhenRecGroundSkill;
    private static __Gen_Hotfix_Delegate3 __Hitfix0_WhenObjectMove;
    private static __Gen_Hotfix_Delegate3 __Hitfix0_WhenLineChange;
    private static __Gen_Hotfix_Delegate3 __Hitfix0_WhenGainAchive;
    private static __Gen_Hotfix_Delegate3 __Hitfix0_WhenFcmNotify;
    private static __Gen_Hotfix_Delegate3 __Hitfix0_WhenPkStateChange;
    private static __Gen_Hotfix_Delegate3 __Hitfix0_WhenEqpForgeRes;
    private static __Gen_Hotfix_Delegate3 __Hitfix0_WhenEmbedStoneRes;
    private static __Gen_Hotfix_Delegate3 __Hitfix0_WhenRemoveStoneRes;
    private static __Gen_Hotfix_Delegate3 __Hitfix0_WhenJoinClanReqRes;
    private static __Gen_Hotfix_Delegate3 __Hitfix0_WhenCampMsg;
    private static __Gen_Hotfix_Delegate3 __Hitfix0_WhenSellItemRes;
    private static __Gen_Hotfix_Delegate3 __Hitfix0_WhenGetItemsRes;
    private static __Gen_Hotfix_Delegate3 __Hitfix0_WhenSplitItemRes;
    private static __Gen_Hotfix_Delegate3 __Hitfix0_WhenUseItemsRes;
    private static __Gen_Hotfix_Delegate3 __Hitfix0_WhenTryOnEquipmentRes;
    private static __Gen_Hotfix_Delegate3 __Hitfix0_WhenOtherEqpChange;
    private static __Gen_Hotfix_Delegate3 __Hitfix0_WhenDeleteItem;
    private static __Gen_Hotfix_Delegate3 __Hitfix0_WhenItemChange;
    /// <summary>
    /// SetFunRefresh shares the message handler delegate type even though it is not a When…
    /// handler.
    /// </summary>
    private static __Gen_Hotfix_Delegate3 __Hitfix0_SetFunRefresh;
    private static __Gen_Hotfix_Delegate3 __Hitfix0_WhenPlayerShowInfo;
    private static __Gen_Hotfix_Delegate3 __Hitfix0_WhenPlayerEnter;
    private static __Gen_Hotfix_Delegate3 __Hitfix0_WhenReSpawnMonster;
    private static __Gen_Hotfix_Delegate3 __Hitfix0_WhenPlayerRespawn;
    private static __Gen_Hotfix_Delegate3 __Hitfix0_WhenMonsterEnter;
    private static __Gen_Hotfix_Delegate3 __Hitfix0_WhenLvlUp;
    /// <summary>
    /// These hooks use the same delegate type as the constructor hook, so each is called with only
    /// the instance. Message handler hooks use __Gen_Hotfix_Delegate3 instead.
    /// </summary>
    private static __Gen_Hotfix_Delegate0 __Hitfix0_SendLevelInfo;
    private static __Gen_Hotfix_Delegate3 __Hitfix0_WhenModExp;
    private static __Gen_Hotfix_Delegate3 __Hitfix0_WhenSpriteLeave;
    private static __Gen_Hotfix_Delegate3 __Hitfix0_WhenMapChange;
    private static __Gen_Hotfix_Delegate3 __Hitfix0_WhenDetailInfoChange;
    private static __Gen_Hotfix_Delegate0 __Hitfix0_UpdateSkill;
    private static __Gen_Hotfix_Delegate3 __Hitfix0_WhenJoinWorldRes;
    private static __Gen_Hotfix_Delegate0 __Hitfix0_JoinWorldSendMsg;
    private static __Gen_Hotfix_Delegate0 __Hitfix0_SendServerInfo;
    private static __Gen_Hotfix_Delegate3 __Hitfix0_WhenLineInfoRes;
    private static __Gen_Hotfix_Delegate3 __Hitfix0_WhenplayerDetailInfoRes;
    private static __Gen_Hotfix_Delegate811 __Hitfix0_GetVector3;
    private static __Gen_Hotfix_Delegate3 __Hitfix0_WhenRpcDescRec;
    private static __Gen_Hotfix_Delegate3 __Hitfix0_WhenWorldCount;
    private static __Gen_Hotfix_Delegate3 __Hitfix0_WhenGetGmis;
    private static __Gen_Hotfix_Delegate3 __Hitfix0_WhenSkexpChange;
    private static __Gen_Hotfix_Delegate3 __Hitfix0_WhenGetConfRes;
    private static __Gen_Hotfix_Delegate3 __Hitfix0_WhenClanterRes;
    private static __Gen_Hotfix_Delegate3 __Hitfix0_WhenVerRec;
    private static __Gen_Hotfix_Delegate0 __Hitfix0_Requie_WorldCount;
    private static __Gen_Hotfix_Delegate0 __Hitfix0_Requie_ServerVer;
    private static __Gen_Hotfix_Delegate0 __Hitfix0_ask_rpc_desc;
    private static __Gen_Hotfix_Delegate13 __Hitfix0_get_realtimeSinceLogin;
    private static __Gen_Hotfix_Delegate3 __Hitfix0_WhenLogin;
    private static __Gen_Hotfix_Delegate3 __Hitfix0_WhenDelChaRes;
    private static __Gen_Hotfix_Delegate3 __Hitfix0_WhenCreateChaRes;
    /// <summary>
    /// These two are held as raw XLua.LuaFunction objects rather than typed delegates. Calls
    /// through them go through LuaFunction's general call path instead of a typed Invoke, and the
    /// caller must supply and unpack the values itself.
    /// </summary>
    private static XLua.LuaFunction __Hitfix0_ListenMessage;
    private static XLua.LuaFunction __Hitfix0_UnListenMessage;
    private static __Gen_Hotfix_Delegate3 __Hitfix0_WhenRecChatMsg;
    private static __Gen_Hotfix_Delegate268 __Hitfix0_HandleTransCard;
    private static __Gen_Hotfix_Delegate3 __Hitfix0_WhenRecChatMsg2;
    private static __Gen_Hotfix_Delegate3 __Hitfix0_WhenGetMailList;
    private static __Gen_Hotfix_Delegate3 __Hitfix0_WhenGetMail;
    private static __Gen_Hotfix_Delegate3 __Hitfix0_WhenGotNewMail;
    private static __Gen_Hotfix_Delegate3 __Hitfix0_WhenSendMailRes;
    private static __Gen_Hotfix_Delegate3 __Hitfix0_WhenLockMailRes;
    private static __Gen_Hotfix_Delegate3 __Hitfix0_WhenGetMailItemRes;
    private static __Gen_Hotfix_Delegate26 __Hitfix0_showtips;
    private static __Gen_Hotfix_Delegate0 __Hitfix0_OnClickUnLock;
    private static __Gen_Hotfix_Delegate3 __Hitfix0_WhenDelMailRes;
    private static __Gen_Hotfix_Delegate3 __Hitfix0_WhenBuyItemRes;
    private static __Gen_Hotfix_Delegate3 __Hitfix0_WhenAddSelfLotteryLog;
    private static __Gen_Hotfix_Delegate3 __Hitfix0_WhenOtherLotteryLog;
    private static __Gen_Hotfix_Delegate3 __Hitfix0_WhenGetUserCidRes;
    private static __Gen_Hotfix_Delegate35 __Hitfix0_reqChangeMap;
    private static __Gen_Hotfix_Delegate0 __Hitfix0_OnDestroy;
    private static __Gen_Hotfix_Delegate142 __Hitfix0_CompareCharInfo;
    private static __Gen_Hotfix_Delegate81 __Hitfix0_Callback0;
    private static __Gen_Hotfix_Delegate81 __Hitfix0_Callback1;
    private static __Gen_Hotfix_Delegate81 __Hitfix0_Callback2;
    private static __Gen_Hotfix_Delegate0 __Hitfix0_InstanceCallback;
    /// <summary>
    /// Unity creates MonoBehaviour components itself, so this constructor runs whenever Unity
    /// instantiates the component, before Awake. A constructor hook must not rely on anything Awake
    /// prepares.
    /// </summary>
    public MsgManager() {
        // Every hook field starts out null and stays null until a script patch assigns it. Null
        // means the C# behavior runs unchanged. Here the constructor has no other body, so the
        // hook is its only work.
        if (_c__Hitfix0_ctor != null) {
            // The hook receives the new instance as its only argument. That shows every
            // __Gen_Hotfix_Delegate0 hook is called with just the MsgManager it replaces a method
            // for.
            _c__Hitfix0_ctor.Invoke(this);
        }
    }
    /// <summary>
    /// Callers get whatever the hook returns whenever a hook is set. A patch that returns null
    /// therefore hides a populated _instance.
    /// </summary>
    public static MsgManager instance {
        get {
            // The hook is read and invoked on every access with no caching. Assigning or clearing
            // it takes effect on the next read of instance.
            if (__Hitfix0_get_instance != null) {
                return __Hitfix0_get_instance.Invoke();
            }
            // This is null until something assigns _instance, so callers reached before that point
            // see null.
            return _instance;
        }
    }
}

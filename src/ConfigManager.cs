using UnityEngine;
using System.Collections.Generic;
using System;

/// <summary>
/// Values follow declaration order starting from 0, so inserting a member shifts every later value.
/// </summary>
public enum AllianceType
{ 
    Npc,
    Neutrality,//中立
    MajorCharacter,
    FriendMonster,//友方怪物
    EnemyMonster,//敌对怪物
    NeutralCharacter,//中立玩家
    FriendCharacter,//友方玩家
    EnemyCharacter,//敌对玩家
    TeammateCharacter,//组队玩家
     None,
}
public enum BagItemDiret
{ 
     horizontal,//横着发展背包物品
     vertical,//竖着发展背包物品
}
public enum BagItemStartingPoint
{
    center,//以背包物品的中心
    left,  //以背包物品的左上角
    right,//以背包物品的右下角
    up,
    down,
}
/// <summary>
/// NONE_BAG_TYPE is 0, and the members after it take the values 1 to 4.
/// </summary>
public enum BagItemType
{ 
    NONE_BAG_TYPE = 0,
    Generic,
    Equement,
    Skill,
    Book
}

/// <summary>
/// 这里的枚举必须和c_bind_point_list表保持一致，枚举整数值对应表中（序号+1）
/// Editor：WK_AssetEditorWindw编辑器中，需要用到这里的枚举。
/// 如果添加了这里的枚举也在WK_AssetEditorWindw那里添加
/// </summary>
public enum BindPointType
{
    /// <summary> 命中点：攻击的目标绑点，通常在目标前部 </summary>
    HitPoint = 0,

    /// <summary>右手：通常为持有物品绑点</summary>
    RightHand,

    /// <summary> 胸腔：通常为护甲绑点 </summary>
    Chest,

    /// <summary> 头：通常为滚木石头等投掷物绑点 </summary>
    Head,

    /// <summary>  通常为坐骑绑、特效行点 </summary>
    Root,

    /// <summary> 左手：通常为盾牌绑点 </summary>
    LeftHand,

    /// <summary> 左脚：脚步特效绑点，也是点击模型脚尖部分绑点 </summary>
    LeftFoot,

    /// <summary> 右脚：脚步特效绑点 </summary>
    RightFoot,

    /// <summary>item，以模型的中心点为参考 </summary>
    Whole,

    /// <summary>  通常为坐骑绑、特效行点 </summary>
    Weapon,

};
/// <summary>
/// The values are explicit, so they stay fixed if members are reordered.
/// </summary>
public enum BuyItemType
{
    items = 0,
    packageSpace = 1,
    warehouseSpace = 2,
    pShopSpace = 3,
    shop = 4,
}
public enum CutsTutType
{
    joystick,
    skill,
    move,
    none,
}
public enum DelayActionType
{
    None,
    DamageAction,
    UnderAttackAction,
    MonsterRespawn
}
public enum DownloadState
{
    Waiting,
    Downloading, 
    Success,
    Fail,
}
public struct FashionEquip
{
   public UInt32 equipid;
   public Int32 pos;
}
public enum EffectOrigin
{
    Default,//特效
    Rebound,//反弹                 
    DamageToHp,//伤害回血       
    SkillRecovery,//技能回血      
}

public enum EquipBindPoint
{
    EquipHead,
    EquipUpperArm,
    EquipArm,
    EquipRightHand,
    EquipLeftHand,
    EquipBack,
    EquipName,
    EquipChest,
    EquipRoot,
    EquipLeftfoot,
    EquipRightfoot,
    EquipWhole,
    EquipWeapon,
    EquipEffectHead, //（特效）
    EquipEffectRightHand,  //（特效）
    EquipEffectLeftHand,  //（特效）
}

public enum FadeInOutStatus
{
    In,
    Out,
    InOut,
    In_OutAfterCollision,
    InAfterCollision,
    OutAfterCollision,
    InOutAfterCollision,
}
public enum FlyActionSpecType
{
    None,
    StartUp,
    UpIsOneStartFly,
    UpMoreThanOneStartFly,
    ShortDownStart,
    LongDownStart,
    DownLoop,
    DownEnd,
    TurnAround,
    UpsideDown,
    Driveleg
}
public enum FlyActionType
{
    /// <summary>
    /// The values start at 1, so default(FlyActionType) names no member.
    /// </summary>
    Up = 1,
    Fly,
    Down,
    FlySpecail
}
public enum FlyStateType
{
    Idle,
    Up,
    Fly,
    Down
}
/// <summary>
/// C_headword_info
/// headwords 头顶文字
/// </summary>
public enum HeadWordsUsage
{
    /// <summary>玩家头顶掉血</summary>
    PlayerDropBlood,
    /// <summary>怪物头顶掉血</summary>
    MosnterDropBlooad,
    /// <summary>经验</summary>
    Experience,
    /// <summary>护盾抵消</summary>
    ShellReduceDamage,
    /// <summary>生命</summary>
    Life,
    /// <summary>图文混排</summary>
    BitMapWords

}
public enum HittedType
{
    No_Hitted,
    Hitted,
    Move_Hitted,
    Knockdown,
    Hitair,
    Push,
    Stun
}

/// <summary>
/// The values start at 1, so 0, the default of an unset field, names no member.
/// </summary>
public enum ItemPos
{
    body = 1,
    bag = 2,

}
/// <summary>
/// Members are named and ordered differently from JumpingState, so an int cast between the two does
/// not match like-named members. JumpActionType.Up is 0, but JumpingState.JumpUp is 3.
/// </summary>
public enum JumpActionType
{
    Up = 0,
    fly = 1,
    down = 2,
    jumptomiddle = 3,
    jumpfrommiddle=4,
    normal = 5
}
public enum JumpType
{
    None,
    UpDown,
    Middle,
    Normal,
}
public enum JumpingState
{
    JumpToMiddle,
    JumpFromMiddle,
    JumpNormal,
    JumpUp,
    JumpMove,
    JumpDown,
    jumpOver,
    None
}
public enum LanguageType
{
    Default,
    simplechinese, // 简体
    ComplexChinese, 
    English,
    TaiYu,
    Han,
    Yinni
}
public enum LoadType
{
    character,//角色
    monster,// 怪物
    audio, // 声音
    particle, // 粒子
}
public enum MoveType
{
    FollowTarget,//以目标为中心移动
    Bullet,//以子弹模式移动,产生碰撞
    BulletNoCollider,//以子弹模式移动,不产生碰撞
}
public enum NewShowTipType
{
    marry,       //结婚标记
    copymap,     //副本
}
public enum ObjectState
{
    Idel,
    Run,
    Death,
    Relive,
    Attack,
    Knockdown, //tripion
    Stun, //dizziness 
    Born,
    Push,
    Lock,
    Float,
    Jump
}


/// <summary>
/// 除了怪物其他的是没有转向的
/// </summary>
public enum ObjectType
{
    Null,
    Monster,
    Assistant,
    MajorCharacter,
    RemoteCharacter,
    Npc,
    DropItem,
    Goddess,
    Trap,//陷阱
    ParticleTrigger,//粒子触发器
    Boss,
    Elf,
    Summon,//召唤物
    BreakableObj,//可破坏物
    Flywheel,//飞轮
    ModelObj,//模型物体
    FairyLandGaurd, // 仙境卫兵
    Mount, // 坐骑
    Baobao, // 宝宝
}
public enum PKStateType
{
    Peace = 0,
    Whole,
    Team,
    School,
    Force,
}
public enum PopTipMsgType
{
    SYSMSG_TYPE_CENTER1 , //* 屏幕中间上方提示消息 */
    SYSMSG_TYPE_CENTER2,  //* 屏幕中间下方滚动消息 */
    SYSMSG_TYPE_CENTER3,  //* 屏幕中间上方滚动消息 */
    SYSMSG_TYPE_RB1, //* 右下角消息栏消息左 */
    SYSMSG_TYPE_RB2, //* 右下角消息栏消息右 */
    SYSMSG_TYPE_MSGBOX ,  //* 屏幕中间弹出对话框消息 */
    SYSMSG_TYPE_RB3 , //* 右下角消息栏消息中 */
    SYSMSG_TYPE_FUNBAR2,  //* 功能条上方消息－提示框，右 */
    SYSMSG_TYPE_FUNBAR3,  //* 功能条上方消息－提示框，左 */
    SYSMSG_TYPE_MSG_DELETE,  //* 删除消息 */
    SYSMSG_TYPE_MIDMSG,  //MSGADT_171:收到匿名私聊改为当作中间消息出现 */
}
public enum PositionType
{ 
    None,
    Bag,
    Body,
    Shortcut,
    Other,
    Shop,
    TempWare,
    WareHouse,
    Sale,
    Consume,
}
public struct PushBossMsgInfo
{
    public int id;
    public int type;
    public string title;
    public string content;
    public long deletaseconds;
}
public enum RandomMoveCoordinates
{	    
      None,
	  XY,
	  XZ,
	  YZ,
      XYZ,
}
[Serializable]
public enum LookAtMode
{
    AllLookAt,
    LockExcepY,
}

/// <summary>
/// Every value is explicit and falls within 0–31, the range of Unity layer indices. UI 5 and Water
/// 4 match Unity's built-in layers. As a mask, Monster gives 1 &lt;&lt; 10 = 1024.
/// </summary>
public enum SceneLayer
{
    UI = 5,
    Item = 16,
    DropItem = 19,
    Water = 4,
    RemotePlayer = 14,
    Player = 8,
    Line = 9,
    Monster = 10,
    MeleeSelect = 11,
    RangeWeapon = 12,
    Avatar = 13,
    Plant = 18,
    ProtectArea = 20,
    Npc = 21,
    Ground = 22,
    NGui = 23,
    NGui_mis = 24,
    Loading = 31,
    Earth = 17,
}

public enum SceneTag
{ 
    Monster,
    Player,
    RemotePlayer,
}
public enum Sex
{
    Girl,
    Boy,
}
/// <summary>
/// The values start at 1, so 0 names no state.
/// </summary>
public enum SKillBtnState
{
    Locked = 1,//镇压技能之后，技能按扭锁定 
    ReadyToUnlock,//解除镇压后，准备解除技能锁定 
    Unlocked,//技能按扭解除锁定模式
}
public enum SkillEffectType
{
    Default,//特效
    Miss,//miss
    Crit,//暴击 
    Excellent,//卓越
    Double,//连击
}
/// <summary>
/// Each member carries an explicit id. A member added without a value would take the previous value
/// plus one.
/// </summary>
public enum SkillId
{
    skill_id_hand_on_warrior = 20101,
    skill_id_hand_on_master = 40101,
    skill_id_hand_on_bowman = 30101,

    skill_id_hand_under_attack = 30001,


}
public enum SkillRangeType
{ 
    NoTarget = 0,
    Target,
    Point,
}
public enum SkillClassId
{
    under_attack =3,
}
public enum SkillTargetType
{
    None = 0,
    enemy,
    Ally,
    other,
    Self,
}
public enum SkillTargetTypeId
{
	  single,			// 目标型
	  range,		    // 区域型
	  self,
	  self_around,		// 自身周围
	  bullet,			// 子弹型
}
public enum SkillTypeId
{ 
    passivity=0,
    initiative,	//主动
    ring,		//常驻
}
public enum SpawnType
{
    Earth,
    Mesh,
    Single,
    Square,
}
public enum SpecialNameColorType
{
    none = 0,
    yellow = 1,
    blue = 2,
}
/// <summary>
/// The values start at 1, so 0 names no member.
/// </summary>
public enum StateType
{
    State=1,
    BlessState = 2,
}
public enum TargetType
{
    Self,
    Other,
}

public delegate void StopRecordDo(string path, uint time, bool isupload);

/// <summary>
/// A copy of this struct shares the same byte array, so changing the array's contents through one
/// copy shows in the other.
/// </summary>
public struct Msg
{
    public System.Byte[] structMsgArray;//MSG序列话后二进制数据
    public uint msgType;//MSG类型
    public NetSocket.Request.Iclient_requst icr;
}

public enum MessengerMode
{
    /// <summary>
    /// 不需要监听者
    /// </summary>
    DONT_REQUIRE_LISTENER,
    /// <summary>
    /// 需要监听者
    /// </summary>
    REQUIRE_LISTENER,
}

public enum SystemMessageArea
{
    ChatArea,
    TopRoll,
    CenterRollUp,
}

/// <summary>
/// These are plain int constants ordered from 0 to 3, so tiers can be compared with &lt; and &gt;=.
/// </summary>
public static class GraphicLevel
{
    public const int VeryLow = 0;

    public const int Low = 1;

    public const int Medium = 2;

    public const int High = 3;
}

public interface IPlatformUpdate
{
	void DoPlatformUpdate(string downLoadURL);
}

public interface IPushMessage
{
    void InitState();
    void NotificationMessageBySeconds(int int_id, string title, string content, int seconds);
    void NotificationMessageByHour(int int_id, string title, string content, int hour, int minutes);
    void CleanAll();
    void CleanPushMesById(int int_id);
}

public enum bonus_type
{
    bonus_type_new_man,         //新手经验奖励     
    bonus_type_every_day,        //每日经验奖励
    bonus_type_login,            //登陆第一次活跃度
    bonus_type_key,          // 领取钥匙
    bonus_type_first_recharge,   //签到 _随机奖励              
    bonus_type_vip,     //vip_随机福利
    bonus_type_single_recharge, // 充值
    bonus_type_today_recharge, // 今日充值
    bonus_type_equip,    // 天装（男女）
    bonus_type_level,    // 升级
    bonus_type_mount,   // 坐骑
 	bonus_type_threedays_recharge,   // 三日充值
    bonus_type_atkcity,     // 攻城
    bonus_type_fight, // 综合实力
}

public enum eAiConditionType
{
    monster_ai_condition_none = 0,
    monster_ai_condition_HP,
    monster_ai_condition_fivepos,
    monster_ai_condition_tenpos,
    monster_ai_condition_animosity,
    monster_ai_condition_selfstate,
    monster_ai_condition_selfpos,
    monster_ai_condition_master,
    monster_ai_condition_nomaster,
    monster_ai_condition_pktime,
    monster_ai_condition_enemystate,
    monster_ai_condition_target_hp,
    monster_ai_condition_target_defend,
    monster_ai_condition_target_attack,
    monster_ai_condition_hp_percent,
}
public struct bzrmv
{
    public UInt32 id;
}
/// <summary>
/// Copies of this struct share the same lists. ranks and gotawd are null until assigned.
/// </summary>
public struct clanracts
{
    public UInt32 id;
    public bool over;
    public List<ranks> ranks;
    public List<UInt32> gotawd;
}

public struct colm
{
    public UInt32 monid;
    public UInt32 cnt;
}

internal enum BuffId
{
    buff_id_relive = 85,
}

public struct del_education
{
    public UInt32 id;
    public UInt32 line;
    public UInt32 line_lvl;
    public UInt32 expire;
}
public delegate bool OnPickupFilter(dropItem itm);
public delegate void OnclickChangeSkill(Int32 skillid);
public delegate void Callback();
public delegate void Callback<T>(T arg1);
public delegate void Callback<T, U>(T arg1, U arg2);
public delegate void Callback<T, U, V>(T arg1, U arg2, V arg3);
/// <summary>
/// bIsRnkv defaults to false when a call through this delegate type leaves it out.
/// </summary>
public  delegate Cross.Variant _rankIndexDataObj(NetSocket.Request.s2c_get_rank_info_res objRankData, Int32 iIndex,Boolean bIsRnkv = false );
public  delegate Cross.Variant _titleIndexDataObj();
internal struct Content2Data
{
    public UILabel label;
    public int goalTime;
    public string des;
    public int index;
};

#pragma warning disable 0219, 1591

public class ConstStrings
{
    /// <summary>
    /// Most event values are lowercase and start with "on", but statechange, rescue, victory and
    /// others below do not. Use the exact strings rather than a naming pattern.
    /// </summary>
    public static readonly string SgEvent_JoystickMove = "onJoystickMove";//Joystick 摇杆移动事件
    public static readonly string SgEvent_Idle = "onidle";               // 空闲事件
    public static readonly string SgEvent_Turn = "onturn";               // 转向事件
    public static readonly string SgEvent_Step = "onstep";               // 走动事件
    public static readonly string SgEvent_GoToSleep = "onsleep";         // 睡眠事件
    public static readonly string SgEvent_Freeze = "onfreeze";           // 冰冻
    public static readonly string SgEvent_Attacked = "onattacked";       // 被击事件
    public static readonly string SgEvent_KnockDown = "onknockdown";     // 被击倒
    public static readonly string SgEvevt_BeatBack = "onbeatback";       // 被击退
    public static readonly string SgEvent_HitAir = "onhitair";           // 击飞
    public static readonly string SgEvent_DoNormalAttack = "onnormalattack"; // 普通攻击
    public static readonly string SgEvent_DoAttack = "onattack";             // 释放技能攻击
    public static readonly string SgEvent_JumpAirAttack = "onjumpairattack"; // 跳跃攻击
    public static readonly string SgEvent_OnDeath = "ondeath";               // 死亡事件
    public static readonly string SgEvent_Locomote = "onlocomote";           // 使用技能移动
    public static readonly string SgEvent_StopRun = "onstoprun";             // 急停
    public static readonly string SgEvent_Stun = "onstun";                    // 眩晕事件
    public static readonly string SgEvent_Born = "onborn";                    // 出生
    public static readonly string SgEvent_Push = "onpush";                    // 推开物体
    public static readonly string SgEvent_TakeLift= "ontakelift";             // 抬起物体
    /// <summary>
    /// This event key has no SgEvent_ prefix on its field name, unlike its neighbours.
    /// </summary>
    public static readonly string JumpUpAndGrabRope = "jumpupandgrabrope";   // 起跳拉住绳子
    public static readonly string SgEvent_Cosplay = "oncosplay";             //变身
    public static readonly string SgEvent_StateChange = "statechange";       //状态变化
    public static readonly string SgEvent_Rescue = "rescue";                 //救人
    public static readonly string SgEvent_Victory = "victory";               //胜利
    public static readonly string SgEvent_GetOnMount = "getonmount";         //骑乘
    public static readonly string SgEvent_GetDownMount = "getdownmount";     //下坐骑
    public static readonly string SgEvent_ActionFailed = "actionfailed";     //操作失败
    public static readonly string SgEvent_ActionSuccess = "actionsuccess";   //操作成功
    public static readonly string SgEvent_TriggerEnter = "ontriggerenter";   //角色碰撞触发事件
    public static readonly string SgEvent_TriggerExit = "ontriggerexit";     //角色脱离碰撞触发事件


    /// <summary>
    /// Client-to-server values start with "cs" and server-to-client values with "sc".
    /// ClientToServerMsg_SkillAttack carries "csUseSkillDamage", so the field name and the value do
    /// not match.
    /// </summary>
    public static readonly string ClientToServerMsg_SkillBegin = "csUseSkillBegin";
    public static readonly string ClientToServerMsg_SkillAttack = "csUseSkillDamage";
    public static readonly string ClientToServerMsg_TransformChanged = "csTransformChanged";
    public static readonly string ServerToClientMsg_TransformChanged = "scTransformChanged";
    public static readonly string ClientToServerMsg_StateChange = "csStateChange";
    public static readonly string ClientToServerMsg_AnimatorStateChange = "csAnimatorChange";
    public static readonly string ClientToServerMsg_Move = "csMove";
    public static readonly string ServerToClientMsg_SkillBegin = "scUseSkillBegin";
    public static readonly string ClientToServerMsg_SendMonsterPos = "csSendMonsterPos";  


    //属性
    //可攻击
    public static readonly string Et_Attackable = "attackable";

    /// <summary>
    /// Forging result keys keep their field name in uppercase and their value in lowercase.
    /// </summary>
    public static readonly string FORGING_SUCCESS_1 = "forging_success_1";
    public static readonly string FORGING_FAIL_1 = "forging_fail_1";
    public static readonly string FORGING_ADD_1 = "forging_add_1";


}

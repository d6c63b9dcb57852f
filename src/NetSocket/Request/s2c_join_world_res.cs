using System.Collections.Generic;
using NetSocket.Data;
namespace NetSocket.Request
{
    /// <summary>
    /// Decodes the reply to joining the world. readbyte consumes the bit stream in one fixed order
    /// with fixed widths, so moving a read, changing a width or dropping a presence bit shifts
    /// every later field and corrupts the rest of the decode.
    /// </summary>
    [MessagePortalAttribute(50050)]
    public class s2c_join_world_res : Protocol_base
    {
        /// <summary>
        /// Keep this value, the attribute above and the constructor's msg_type_ identical; the
        /// three are set separately.
        /// </summary>
        public const ushort t_msg_type = 50050;
        public  uint prestige;    // 玩家声望
        public  uint tcyb_lott;    // 投铜钱摇奖池
        public  uint tcyb_lott_cost;    // 投铜钱摇奖需要铜钱
        public  uint room;    // 房间号
        public  uint map_id;    // 地图Id
        public  uint iid;    // 实例Id
        public  uint cid;    // 角色id
        public  uint uid;    // 玩家id
        public  uint gold;    // 铜钱
        public  uint yb;    // 元宝
        public  uint ybpt;    // 元宝点券
        public  uint bndyb;    // 绑定元宝
        public  uint batpt;    // 战魂点
        public  uint nobpt;    // 贵族等级
        public  uint fhpt;    // 法魂点
        public  string name;    // 名字
        public  uint level;    // 等级
        public  uint congcnt;    // 转生次数
        public  uint congexp;    // 转生成长经验
        public  uint cexp_get;    // 转生经验获取方式
        public  uint exp;    // 经验
        public  uint expex;    // Exp起始
        public  uint hp;    // 血量
        public  uint mp;    // 法量
        public  uint max_hp;    // 最大血量
        public  uint max_mp;    // 最大法量
        public  uint dp;    // 怒气_当前
        public  uint max_dp;    // 怒气_当前满日
        public  uint angery_v;    // 怒气点数
        public  uint x;    // x坐标
        public  uint y;    // y坐标
        public  uint speed;    // 速度
        public  uint face;    // 朝向
        public  uint invisible;    // 隐身
        public  uint carr;    // 职业
        public  uint carrlvl;    // 职业阶数
        public  uint resetlvl;    // 转生阶数
        public  uint meriv;    // 功绩
        public  uint skilv;    // 杀戮
        public  uint noblv;    // 贵族阶数
        public  Cross.Variant nobshow;    // 贵族显示标记
        /// <summary>
        /// -9999999 marks "not sent". These fields are only overwritten when their presence bit is
        /// set, so callers can tell absence apart from a real value. Optional uint fields have no
        /// such mark and read as 0 when absent.
        /// </summary>
        public  int shield = -9999999;    // 护盾
        public  int max_shield = -9999999;    // 护盾上限
        public  uint extra_add_all_atk;    // 额外附加全属性伤害（白字）
        public  uint extra_sub_all_atk;    // 额外减少全属性伤害
        public  int shield_recovery_add;    // 额外附加护盾恢复
        public  int shield_in_add;    // 额外附加流入护盾
        public  int shield_subdmg;    // 护盾伤害减免
        public  uint pet_breeder_lvl;    // 育兽师等级
        public  uint pet_breeder_pt;    // 育兽师经验
        public  List<msg_pet_breeder_awd> pet_breeder_awd;    // 育兽师领取奖励 level=等级, awd=0:可领取 1:以领取 2:不可领
        public  uint achpt;    // 成就点
        public  uint sex;    // 性别
        public  int pk_v;    // PK值
        public  uint rednm;    // 红名等级
        public  uint adult;    // 是否成年
        public  uint freelot;    // 是否申请免费摇奖
        public  uint gm;    // gm权限
        public  uint platid;    // 平台id
        public  uint guid_gm;    // 有特殊权限的gm, 2:特殊权限
        public  uint line;    // 游戏服线路 0=外网线路, 1=测试线路, 其余为无效
        public  bool in_pczone;    // 是否在服务器的公测区
        public  uint vip;    // vip等级
        public  uint pvip;    // PT平台的vip等级
        public  uint ypvip;    // 元宝PT平台的vip等级
        public  uint platvip;    // 平台vip等级
        public  uint platyvip;    // 元宝平台vip等级
        public  uint supervip;    // SJW平台vip等级
        public  string pf;    // 平台标识
        /// <summary>
        /// The only list created up front. When absent, pvipinfo stays an empty list; every other
        /// list below stays null when its data is absent.
        /// </summary>
        public  List<msg_pvipinfo> pvipinfo =  new List<msg_pvipinfo>();    // PT平台_VIP信息
        public  uint prizelvl;    // 领取大奖阶数
        public  uint crttm;    // 创建角色时间
        public  uint mlmisid;    // 主线任务ID
        public  uint mline_awd;    // 主线领奖标记
        public  bool carrchief;    // 是不是教官
        public  bool fjoin;    // 是否阵营活动入口
        public  uint camp;    // 阵营:0=火,1=雷,2=风,3=河
        public  uint free_frgcnt;    // 免费淬炼次数
        public  uint resetlvl_cnt;    // 记录转生次数
        public  uint worldlvl;    // 世界等级
        public  int db_marryid = -9999999;    // 结婚ID
        public  int db_divorced = -9999999;    // 离婚 0=未申请离婚 1=申请离婚 2=已离婚
        public  int db_marry_lv = -9999999;    // 婚戒等级
        public  uint marryid;    // 婚姻ID
        public  uint mate_cid;    // 伴侣cid
        public  int soulpt;    // 灵魂点
        public  int shoppt;    // 商城积分
        public  int lotexpt;    // 经验摇奖积分
        public  int hexp;    // 法魂经验
        public  uint total_cost_yb;    // 历史累积消耗元宝
        public  uint cdol_tm;    // 脱机成长开始累计时间
        public  uint vip_grow_val;    // vip成长经验
        public  uint teamid;    // 玩家组队队伍ID
        public  uint clanid;    // 军团ID
        public  uint cltechcnt;    // 军团科技领悟次数
        public  uint cltecdtm;    // 离悟科技冷却时间
        public  uint clanawd;    // 是否领取过今日奖励 0=否 1=是
        public  List<msg_clanstat> clanstat;    // 盟状态信息
        public  List<msg_clanskill> clanskill;    // 盟技能信息
        public  string user_name = string.Empty;    // uin
        public  List<msg_merge_rate> merge_rate;    // 合成概率参数
        public  msg_olawd olawd;    // 最新的离线奖励
        public  uint maxdmis;    // 允许同时接悬赏任务数
        public  int eqp_grdlvl_total_lvl = -9999999;    // 总的装备翻倍等级
        public  int eqp_suit_total_lvl = -9999999;    // 总的装备套装等级
        public  int eqp_aw_total_lvl_id = -9999999;    // 总的武器觉醒id
        public  int eqp_fpe_total_lvl_id = -9999999;    // 总的装备附魔id
        public  uint mergstnlvl;    // 当前装备融合槽位
        public  uint autofinlvl;    // 自动赴约开放等级
        public  List<EquipInfo> eqp;    // 装备信息
        public  msg_states states;    // 状态
        public  List<msg_state_par> bstates;    // buf状态
        public  List<msg_dmktitm_buy_lottery> dmktitm_buy_lottery;    // 交易行物品摇奖购买情况
        public  List<msg_dmktitm_buy> dmktitm_buy;    // 交易行物品购买情况
        public  List<msg_dmktitm_buy_hexp> dmktitm_buy_hexp;    // 交易行物品摇法魂经验购买情况
        public  List<msg_skcds> skcds;    // 技能CD
        public  List<msg_itmcds> itmcds;    // 道具CD
        public  List<misacept> misacept;    // 已接任务信息
        public  msg_curpet curpet;    // 当前玩家控制的宠物
        public  List<msg_lvlprize> lvlprize;    // 大奖领取信息
        public  uint mount_skil_act;    // 坐骑技能激活
        public  msg_mount mount;    // 坐骑信息
        public  List<msg_mount_quals> mount_quals;    // 坐骑品阶获得情况
        public  uint eqp_flvl_total_lvl = new uint();    // 总的装备强化等级
        public  uint eqp_stone_total_lvl = new uint();    // 总的装备镶嵌等级
        public  uint eqp_talent_total_lvl = new uint();    // 总的装备潜能
        public  uint eqp_fh_total_lvl = new uint();    // 总的装备附魂等级
        public  uint extra_add_all_atk_val = new uint();    // VIP追加伤害
        public  int extra_sub_all_atk_val = -9999999;
        public  uint direct_sub_def = new uint();    // 直接减免防御伤害
        public  uint direct_add_all_atk = new uint();    // 直接附加全属性伤害（白字）
        public  uint mexatk = new uint();    // 战魂额外增加的暴击伤害
        public  uint mexper_add = new uint();    // 战魂额外增加的暴击率
        public  uint direct_sub_all_atk_bak = new uint();    // 战魂额外免伤
        public  uint direct_sub_atker_atk = new uint();    // 减少物攻
        public  uint matk = new uint();    // 法术攻击
        public  uint mdef = new uint();    // 法术防御
        public  uint phoneverify = new uint();    // 手机验证，0=未验证,1=已验证,2=已领取
        public  uint mdef_add = new uint();    // 战魂额外增加的法术防御
        public  List<rmis_fin> rmis_fin;    // 日常任务完成情况
        public  List<msg_lvlshare> lvlshare;    // 大奖共享情况
        public  List<msg_rmis_tar> rmis_mis_tar;    // 日常任务
        public  msg_edu_monster edu_monster;    // 怪物教育信息
        public  msg_edu_equip edu_equip;    // 装备教育
        public  msg_edu_weapon edu_weapon;    // 武器教育
        public  msg_edu_pet edu_pet;    // 宝宝教育
        public  msg_edu_baobao edu_baobao;    // 宝宝教育
        public  msg_edu_wing edu_wing;    // 翅膀教育
        public  msg_pro_shield pro_shield;    // 超级护盾信息
        public  msg_pro_shield iron_shield;    // 钢铁护盾信息
        public  List<msg_nob_break> nob_break;    // 贵族突破经验
        public  int extra_add_all_atk_val_permill = -9999999;    // VIP追加伤害，万分比
        /// <summary>
        /// Private fields: once decoded, only code in this class can read them.
        /// </summary>
        private  int gs_eqp_bpt = -9999999;    // 装备总评
        public  uint tmgx_pt;    // 通天贡献积分
        private  int mexdmg = -9999999;    // 暴击伤害
        private  int mexdmg_add = -9999999;    // 额外增加的暴击伤害
        private  int client_atkrange = -9999999;    // 实际攻击范围
        private  int direct_sub_atker_matk = -9999999;    // 减少法攻
        private  int fix_create_cha = -9999999;    // 是否使用祈愿造物状态：0置空,1=造物(法攻,暴率,暴伤,攻击范围,额外追加伤害(万分比),被击安全时间),2=造物攻城值, 3=祈愿值转换为减伤比
        private  int create_cha_id = -9999999;    // 造物ID
        private  int create_cha_extend_awd = -9999999;    // 是否多再领一份十连抽奖品: 0=否,1=是
        private  int real_mexatk_add_dmg_permill = -9999999;    // 暴伤转换万爆伤
        private  int def_die_rate = -9999999;    // 免死概率
        private  int def_die_recover_hp = -9999999;    // 免死回复血量
        private  int low_hp_per_extra_add_all_atk_val = -9999999;    // 血量低于一定程度时额外击伤万分比
        private  int low_hp_per_extra_add_all_atk_rate = -9999999;    // 额外击伤概率
        private  int low_hp_per_extra_add_all_atk = -9999999;    // 额外击伤
        private  int low_hp_per_mp2def_val = -9999999;    // 血量低于一定程度时修正mp到防御
        private  int low_hp_per_cost_mp_val = -9999999;    // 消耗mp量
        private  int low_hp_per_mp2def_rate = -9999999;    // 概率修正mp到防屋
        private  int low_hp_per_mp2def = -9999999;    // 修正mp到防御
        private  int tar_low_hp_per_mexper_add_val = -9999999;    // 与小于一定血量敌人战斗时增加的暴率判定值
        private  int tar_low_hp_per_mexper_add = -9999999;    // 与小于一定血量敌人战斗时增加的暴率
        private  int def_exper_add = -9999999;    // 是否增加暴率
        private  int def_atk_times_add_atk = -9999999;    // 对生物额外附加攻击次数
        private  int low_hp_per_extra_sub_all_atk_val = -9999999;    // 血量低于一定程度时额外免伤万分比
        private  int low_hp_per_extra_sub_all_atk = -9999999;    // 额外免伤
        private  int next_add_hp_tm = -9999999;    // 回复血量间隔
        private  int passive_add_hp_per = -9999999;    // 额外附加血量上限
        private  int gs_lot_low_pt = -9999999;    // 摇奖池值
        public s2c_join_world_res() {
            this.msg_type_ = (ushort)50050;
        }
        /// <summary>
        /// Writes only what the base class writes; none of the fields below are encoded by this
        /// method.
        /// </summary>
        public override byte[] writebyte() {
            base.writebyte();
            return this.ms.OutByte();
        }
        /// <summary>
        /// Base header first, then the payload in wire order. Plain reads are mandatory and always
        /// consume their bits; fields wrapped in the availability and presence checks may be
        /// missing and then keep their initial value.
        /// </summary>
        public override Iclient_requst readbyte(BitsArray buff) {
            base.readbyte(buff);
            // The i pair drives top-level lists and is reset before each one. The j pair is used
            // only for lists nested inside a misacept entry, so the outer loop's counter is not
            // overwritten mid-loop.
            uint _ts_i = 0;
            uint _ts_j = 0;
            uint _array_cnt_i = new uint();
            uint _array_cnt_j = new uint();
            // Every 24-bit field holds 0 to 16,777,215 and every 32-bit field up to 4,294,967,295.
            this.prestige = buff.read_uint(24);
            this.tcyb_lott = buff.read_uint(24);
            this.tcyb_lott_cost = buff.read_uint(24);
            this.room = buff.read_uint(4);
            // Twelve bits cap map_id and iid at 4095; room fits 0 to 15.
            this.map_id = buff.read_uint(12);
            this.iid = buff.read_uint(12);
            this.cid = buff.read_uint(24);
            this.uid = buff.read_uint(32);
            this.gold = buff.read_uint(32);
            this.yb = buff.read_uint(32);
            this.ybpt = buff.read_uint(32);
            this.bndyb = buff.read_uint(32);
            this.batpt = buff.read_uint(32);
            this.nobpt = buff.read_uint(32);
            this.fhpt = buff.read_uint(32);
            this.name = buff.read_str();
            this.level = buff.read_uint(10);
            this.congcnt = buff.read_uint(5);
            this.congexp = buff.read_uint(32);
            // One bit, so cexp_get is only 0 or 1.
            this.cexp_get = buff.read_uint(1);
            this.exp = buff.read_uint(32);
            this.expex = buff.read_uint(8);
            this.hp = buff.read_uint(32);
            this.mp = buff.read_uint(24);
            this.max_hp = buff.read_uint(32);
            this.max_mp = buff.read_uint(24);
            this.dp = buff.read_uint(32);
            this.max_dp = buff.read_uint(32);
            this.angery_v = buff.read_uint(32);
            // Fifteen bits cap each coordinate at 32767. face fits 0 to 7.
            this.x = buff.read_uint(15);
            this.y = buff.read_uint(15);
            this.speed = buff.read_uint(10);
            this.face = buff.read_uint(3);
            this.invisible = buff.read_uint(2);
            this.carr = buff.read_uint(4);
            this.carrlvl = buff.read_uint(5);
            this.resetlvl = buff.read_uint(4);
            this.meriv = buff.read_uint(24);
            this.skilv = buff.read_uint(24);
            this.noblv = buff.read_uint(8);
            // Optional-field pattern used from here on. The field is read only if more than one
            // bit is left; then a presence bit decides whether the value follows. With one bit or
            // none left, the presence bit is not consumed and the field keeps its default, so a
            // shorter message is still accepted.
            if(buff.read_bits_available() >1) {
                if(buff.read_bool()) {
                    this.nobshow = new Cross.Variant();
                    // Only one bit is on the wire here; it is stored as a Cross.Variant built from
                    // the bool.
                    this.nobshow = (Cross.Variant)(buff.read_bool());
                }
            }
            if(buff.read_bits_available() >1) {
                if(buff.read_bool()) {
                    // Read unsigned, then cast to int. In C#'s default unchecked context a value
                    // above 2,147,483,647 comes out negative; for example 0xFFFFFFFF becomes -1.
                    this.shield = (int)(buff.read_uint(32));
                }
            }
            if(buff.read_bits_available() >1) {
                if(buff.read_bool()) {
                    this.max_shield = (int)(buff.read_uint(32));
                }
            }
            if(buff.read_bits_available() >1) {
                if(buff.read_bool()) {
                    this.extra_add_all_atk = buff.read_uint(32);
                }
            }
            if(buff.read_bits_available() >1) {
                if(buff.read_bool()) {
                    this.extra_sub_all_atk = buff.read_uint(32);
                }
            }
            if(buff.read_bits_available() >1) {
                if(buff.read_bool()) {
                    // Unlike the shield fields above, these three are read with read_int, so the
                    // stream carries them as signed values.
                    this.shield_recovery_add = (int)(buff.read_int(32));
                }
            }
            if(buff.read_bits_available() >1) {
                if(buff.read_bool()) {
                    this.shield_in_add = (int)(buff.read_int(32));
                }
            }
            if(buff.read_bits_available() >1) {
                if(buff.read_bool()) {
                    this.shield_subdmg = (int)(buff.read_int(32));
                }
            }
            // Mandatory again: these are read without any check, so the sender must always include
            // them.
            this.pet_breeder_lvl = buff.read_uint(8);
            this.pet_breeder_pt = buff.read_uint(32);
            // This guard is ">= 6", not ">" like most others, and there is no presence bit. With
            // fewer than 6 bits left the list stays null. Count is 6 bits (0 to 63); each entry is
            // 6 + 2 = 8 bits, and awd fits 0 to 3.
            if(buff.read_bits_available() >= 6) {
                this.pet_breeder_awd = new List<msg_pet_breeder_awd>();
                _array_cnt_i = buff.read_uint(6);
                _ts_i = 0;
                while(_ts_i < _array_cnt_i) {
                    msg_pet_breeder_awd _pet_breeder_awd;
                    _pet_breeder_awd = new msg_pet_breeder_awd();
                    _pet_breeder_awd.level = buff.read_uint(6);
                    _pet_breeder_awd.awd = buff.read_uint(2);
                    this.pet_breeder_awd.Add(_pet_breeder_awd);
                    _ts_i++;
                }
            }
            this.achpt = buff.read_uint(32);
            this.sex = buff.read_uint(1);
            // Read signed with read_int, so the PK value can be negative.
            this.pk_v = (int)(buff.read_int(10));
            this.rednm = buff.read_uint(3);
            this.adult = buff.read_uint(1);
            this.freelot = buff.read_uint(1);
            this.gm = buff.read_uint(3);
            this.platid = buff.read_uint(5);
            this.guid_gm = buff.read_uint(2);
            this.line = buff.read_uint(4);
            this.in_pczone = buff.read_bool();
            this.vip = buff.read_uint(4);
            this.pvip = buff.read_uint(4);
            this.ypvip = buff.read_uint(4);
            if(buff.read_bits_available() >1) {
                if(buff.read_bool()) {
                    this.platvip = buff.read_uint(5);
                }
            }
            if(buff.read_bits_available() >1) {
                if(buff.read_bool()) {
                    this.platyvip = buff.read_uint(5);
                }
            }
            if(buff.read_bits_available() >1) {
                if(buff.read_bool()) {
                    this.supervip = buff.read_uint(2);
                }
            }
            this.pf = buff.read_str();
            // Presence bit first, then the 4-bit count (0 to 15) needs more than 4 bits left. If
            // either check fails, pvipinfo keeps its empty initial list rather than becoming null.
            if(buff.read_bits_available() >1) {
                if(buff.read_bool()) {
                    if(buff.read_bits_available() >4) {
                        _array_cnt_i = buff.read_uint(4);
                        this.pvipinfo = new List<msg_pvipinfo>();
                        _ts_i = 0;
                        while(_ts_i < _array_cnt_i) {
                            msg_pvipinfo _pvipinfo;
                            _pvipinfo = new msg_pvipinfo();
                            _pvipinfo.pf = buff.read_str();
                            if(buff.read_bits_available() >1) {
                                if(buff.read_bool()) {
                                    _pvipinfo.pvip = buff.read_uint(5);
                                }
                            }
                            if(buff.read_bits_available() >1) {
                                if(buff.read_bool()) {
                                    _pvipinfo.ypvip = buff.read_uint(5);
                                }
                            }
                            if(buff.read_bits_available() >1) {
                                if(buff.read_bool()) {
                                    _pvipinfo.platvip = buff.read_uint(5);
                                }
                            }
                            if(buff.read_bits_available() >1) {
                                if(buff.read_bool()) {
                                    _pvipinfo.platyvip = buff.read_uint(5);
                                }
                            }
                            this.pvipinfo.Add(_pvipinfo);
                            _ts_i++;
                        }
                    }
                }
            }
            this.prizelvl = buff.read_uint(8);
            this.crttm = buff.read_uint(32);
            this.mlmisid = buff.read_uint(16);
            this.mline_awd = buff.read_uint(16);
            this.carrchief = buff.read_bool();
            this.fjoin = buff.read_bool();
            this.camp = buff.read_uint(2);
            this.free_frgcnt = buff.read_uint(4);
            this.resetlvl_cnt = buff.read_uint(8);
            this.worldlvl = buff.read_uint(8);
            this.marryid = buff.read_uint(16);
            this.mate_cid = buff.read_uint(24);
            // These four are read signed with read_int, so negative values survive the decode.
            this.soulpt = (int)(buff.read_int(24));
            this.shoppt = (int)(buff.read_int(24));
            this.lotexpt = (int)(buff.read_int(24));
            this.hexp = (int)(buff.read_int(24));
            this.total_cost_yb = buff.read_uint(32);
            this.cdol_tm = buff.read_uint(32);
            if(buff.read_bits_available() >1) {
                if(buff.read_bool()) {
                    this.db_marryid = (int)(buff.read_uint(16));
                }
            }
            if(buff.read_bits_available() >1) {
                if(buff.read_bool()) {
                    this.db_divorced = (int)(buff.read_uint(2));
                }
            }
            if(buff.read_bits_available() >1) {
                if(buff.read_bool()) {
                    this.db_marry_lv = (int)(buff.read_uint(16));
                }
            }
            if(buff.read_bits_available() >1) {
                if(buff.read_bool()) {
                    this.vip_grow_val = buff.read_uint(32);
                }
            }
            if(buff.read_bits_available() >1) {
                if(buff.read_bool()) {
                    this.teamid = buff.read_uint(12);
                }
            }
            // One presence bit covers clanid, cltechcnt, cltecdtm, clanawd and the clanstat list
            // together. Without it they stay 0 and clanstat stays null; the mandatory reads resume
            // after this block.
            if(buff.read_bits_available() >1) {
                if(buff.read_bool()) {
                    this.clanid = buff.read_uint(20);
                    this.cltechcnt = buff.read_uint(4);
                    this.cltecdtm = buff.read_uint(32);
                    this.clanawd = buff.read_uint(1);
                    // clanstat count is 4 bits (0 to 15); each entry is 8 + 7 + 32 = 47 bits.
                    if(buff.read_bits_available() >4) {
                        _array_cnt_i = buff.read_uint(4);
                        this.clanstat = new List<msg_clanstat>();
                        _ts_i = 0;
                        while(_ts_i < _array_cnt_i) {
                            msg_clanstat _clanstat;
                            _clanstat = new msg_clanstat();
                            _clanstat.id = buff.read_uint(8);
                            _clanstat.lvl = buff.read_uint(7);
                            _clanstat.end_tm = buff.read_uint(32);
                            this.clanstat.Add(_clanstat);
                            _ts_i++;
                        }
                    }
                }
            }
            if(buff.read_bits_available() >1) {
                if(buff.read_bool()) {
                    if(buff.read_bits_available() >4) {
                        _array_cnt_i = buff.read_uint(4);
                        this.clanskill = new List<msg_clanskill>();
                        _ts_i = 0;
                        while(_ts_i < _array_cnt_i) {
                            msg_clanskill _clanskill;
                            _clanskill = new msg_clanskill();
                            _clanskill.skid = buff.read_uint(8);
                            _clanskill.sklvl = buff.read_uint(8);
                            this.clanskill.Add(_clanskill);
                            _ts_i++;
                        }
                    }
                }
            }
            // 8-bit count (0 to 255). Each entry is a 16-bit id with two optional 10-bit rates (0
            // to 1023); absent rates keep msg_merge_rate's defaults.
            if(buff.read_bits_available() >1) {
                if(buff.read_bool()) {
                    if(buff.read_bits_available() >8) {
                        _array_cnt_i = buff.read_uint(8);
                        this.merge_rate = new List<msg_merge_rate>();
                        _ts_i = 0;
                        while(_ts_i < _array_cnt_i) {
                            msg_merge_rate _merge_rate;
                            _merge_rate = new msg_merge_rate();
                            _merge_rate.id = buff.read_uint(16);
                            if(buff.read_bits_available() >1) {
                                if(buff.read_bool()) {
                                    _merge_rate.succ_subrate = buff.read_uint(10);
                                }
                            }
                            if(buff.read_bits_available() >1) {
                                if(buff.read_bool()) {
                                    _merge_rate.fail_addrate = buff.read_uint(10);
                                }
                            }
                            this.merge_rate.Add(_merge_rate);
                            _ts_i++;
                        }
                    }
                }
            }
            // olawd is always allocated and its 6 + 6 + 20 = 32 bits are always read, so it is
            // never null after decoding.
            this.olawd = new msg_olawd();
            this.olawd.aid = buff.read_uint(6);
            this.olawd.gid = buff.read_uint(6);
            this.olawd.tmleft = buff.read_uint(20);
            if(buff.read_bits_available() >1) {
                if(buff.read_bool()) {
                    this.maxdmis = buff.read_uint(4);
                }
            }
            if(buff.read_bits_available() >1) {
                if(buff.read_bool()) {
                    this.mergstnlvl = buff.read_uint(4);
                }
            }
            // One bit, so autofinlvl is only 0 or 1.
            if(buff.read_bits_available() >1) {
                if(buff.read_bool()) {
                    this.autofinlvl = buff.read_uint(1);
                }
            }
            // No presence bit: the 5-bit count (0 to 31) is read whenever more than 5 bits remain;
            // otherwise eqp stays null.
            if(buff.read_bits_available() >5) {
                _array_cnt_i = buff.read_uint(5);
                this.eqp = new List<EquipInfo>();
                _ts_i = 0;
                while(_ts_i < _array_cnt_i) {
                    EquipInfo _eqp;
                    _eqp = new EquipInfo();
                    _eqp.tpid = buff.read_uint(16);
                    _eqp.flvl = buff.read_uint(5);
                    // The flag maps to exatt only: set gives 0, clear gives -1. No further bits
                    // are read for it.
                    bool _exatt = new bool();
                    _exatt = buff.read_bool();
                    if(_exatt) {
                        _eqp.exatt = 0;
                    } else {
                        _eqp.exatt = -1;
                    }
                    if(buff.read_bits_available() >1) {
                        if(buff.read_bool()) {
                            _eqp.flvl_exp = (int)(buff.read_uint(32));
                        }
                    }
                    // avatar_id and avatar_expire share one presence bit, so they are always both
                    // set or both left untouched.
                    if(buff.read_bits_available() >1) {
                        if(buff.read_bool()) {
                            _eqp.avatar_id = buff.read_uint(32);
                            _eqp.avatar_expire = buff.read_uint(32);
                        }
                    }
                    if(buff.read_bits_available() >1) {
                        if(buff.read_bool()) {
                            AdditionAttInfo _addition_att;
                            _addition_att = new AdditionAttInfo();
                            _addition_att.att_id = buff.read_uint(32);
                            _addition_att.att_lvl = buff.read_uint(32);
                            _eqp.addition_att = _addition_att;
                        }
                    }
                    if(buff.read_bits_available() >1) {
                        if(buff.read_bool()) {
                            _eqp.fh = buff.read_uint(5);
                        }
                    }
                    this.eqp.Add(_eqp);
                    _ts_i++;
                }
            }
            // states is allocated as soon as its presence bit is set. If the 7-bit count cannot
            // follow, states is non-null while state_par keeps whatever msg_states starts with.
            if(buff.read_bits_available() >1) {
                if(buff.read_bool()) {
                    this.states = new msg_states();
                    if(buff.read_bits_available() >7) {
                        _array_cnt_i = buff.read_uint(7);
                        this.states.state_par = new List<msg_state_par>();
                        _ts_i = 0;
                        while(_ts_i < _array_cnt_i) {
                            msg_state_par _state_par;
                            _state_par = new msg_state_par();
                            // Each state entry is 9 + 16 + 32 + 32 = 89 bits; the 7-bit count
                            // allows up to 127 entries.
                            _state_par.id = buff.read_uint(9);
                            _state_par.par = (int)(buff.read_uint(16));
                            _state_par.start_tm = (int)(buff.read_uint(32));
                            _state_par.end_tm = (int)(buff.read_uint(32));
                            this.states.state_par.Add(_state_par);
                            _ts_i++;
                        }
                    }
                }
            }
            if(buff.read_bits_available() >1) {
                if(buff.read_bool()) {
                    if(buff.read_bits_available() >4) {
                        _array_cnt_i = buff.read_uint(4);
                        // Same msg_state_par type as states, but a different layout: 6-bit id,
                        // 32-bit par, end_tm, and no start_tm. start_tm is never written here.
                        this.bstates = new List<msg_state_par>();
                        _ts_i = 0;
                        while(_ts_i < _array_cnt_i) {
                            msg_state_par _bstates;
                            _bstates = new msg_state_par();
                            _bstates.id = buff.read_uint(6);
                            _bstates.par = (int)(buff.read_uint(32));
                            _bstates.end_tm = (int)(buff.read_uint(32));
                            this.bstates.Add(_bstates);
                            _ts_i++;
                        }
                    }
                }
            }
            // The three market lists share one layout: 4-bit count (0 to 15), each entry 6-bit cnt
            // then 16-bit item_id, so 22 bits per entry. cnt comes before item_id on the wire.
            if(buff.read_bits_available() >1) {
                if(buff.read_bool()) {
                    if(buff.read_bits_available() >4) {
                        _array_cnt_i = buff.read_uint(4);
                        this.dmktitm_buy_lottery = new List<msg_dmktitm_buy_lottery>();
                        _ts_i = 0;
                        while(_ts_i < _array_cnt_i) {
                            msg_dmktitm_buy_lottery _dmktitm_buy_lottery;
                            _dmktitm_buy_lottery = new msg_dmktitm_buy_lottery();
                            _dmktitm_buy_lottery.cnt = buff.read_uint(6);
                            _dmktitm_buy_lottery.item_id = buff.read_uint(16);
                            this.dmktitm_buy_lottery.Add(_dmktitm_buy_lottery);
                            _ts_i++;
                        }
                    }
                }
            }
            if(buff.read_bits_available() >1) {
                if(buff.read_bool()) {
                    if(buff.read_bits_available() >4) {
                        _array_cnt_i = buff.read_uint(4);
                        this.dmktitm_buy = new List<msg_dmktitm_buy>();
                        _ts_i = 0;
                        while(_ts_i < _array_cnt_i) {
                            msg_dmktitm_buy _dmktitm_buy;
                            _dmktitm_buy = new msg_dmktitm_buy();
                            _dmktitm_buy.cnt = buff.read_uint(6);
                            _dmktitm_buy.item_id = buff.read_uint(16);
                            this.dmktitm_buy.Add(_dmktitm_buy);
                            _ts_i++;
                        }
                    }
                }
            }
            if(buff.read_bits_available() >1) {
                if(buff.read_bool()) {
                    if(buff.read_bits_available() >4) {
                        _array_cnt_i = buff.read_uint(4);
                        this.dmktitm_buy_hexp = new List<msg_dmktitm_buy_hexp>();
                        _ts_i = 0;
                        while(_ts_i < _array_cnt_i) {
                            msg_dmktitm_buy_hexp _dmktitm_buy_hexp;
                            _dmktitm_buy_hexp = new msg_dmktitm_buy_hexp();
                            _dmktitm_buy_hexp.cnt = buff.read_uint(6);
                            _dmktitm_buy_hexp.item_id = buff.read_uint(16);
                            this.dmktitm_buy_hexp.Add(_dmktitm_buy_hexp);
                            _ts_i++;
                        }
                    }
                }
            }
            if(buff.read_bits_available() >1) {
                if(buff.read_bool()) {
                    if(buff.read_bits_available() >7) {
                        _array_cnt_i = buff.read_uint(7);
                        this.skcds = new List<msg_skcds>();
                        _ts_i = 0;
                        while(_ts_i < _array_cnt_i) {
                            msg_skcds _skcds;
                            _skcds = new msg_skcds();
                            // Order on the wire is cdtp, cdtm, id: 9 + 32 + 16 = 57 bits per
                            // entry. itmcds below uses the same layout.
                            _skcds.cdtp = buff.read_uint(9);
                            _skcds.cdtm = buff.read_uint(32);
                            _skcds.id = buff.read_uint(16);
                            this.skcds.Add(_skcds);
                            _ts_i++;
                        }
                    }
                }
            }
            if(buff.read_bits_available() >1) {
                if(buff.read_bool()) {
                    if(buff.read_bits_available() >7) {
                        _array_cnt_i = buff.read_uint(7);
                        this.itmcds = new List<msg_itmcds>();
                        _ts_i = 0;
                        while(_ts_i < _array_cnt_i) {
                            msg_itmcds _itmcds;
                            _itmcds = new msg_itmcds();
                            _itmcds.cdtp = buff.read_uint(9);
                            _itmcds.cdtm = buff.read_uint(32);
                            _itmcds.id = buff.read_uint(16);
                            this.itmcds.Add(_itmcds);
                            _ts_i++;
                        }
                    }
                }
            }
            // Mandatory list with no presence bit: 8-bit count (0 to 255), read when more than 8
            // bits remain. Each entry starts with a 15-bit misid followed by optional parts.
            if(buff.read_bits_available() >8) {
                _array_cnt_i = buff.read_uint(8);
                this.misacept = new List<misacept>();
                _ts_i = 0;
                while(_ts_i < _array_cnt_i) {
                    misacept _misacept;
                    _misacept = new misacept();
                    _misacept.misid = buff.read_uint(15);
                    if(buff.read_bits_available() >1) {
                        if(buff.read_bool()) {
                            _misacept.cntleft = buff.read_uint(7);
                        }
                    }
                    if(buff.read_bits_available() >1) {
                        if(buff.read_bool()) {
                            if(buff.read_bits_available() >4) {
                                // km and colm are nested lists with 4-bit counts. km entries are
                                // 16 + 9 bits and colm entries 16 + 8 bits; the 9 against 8 bit
                                // widths must not be swapped.
                                _misacept.km = new List<km>();
                                _array_cnt_j = buff.read_uint(4);
                                _ts_j = 0;
                                while(_ts_j < _array_cnt_j) {
                                    km _km;
                                    _km = new km();
                                    _km.monid = buff.read_uint(16);
                                    _km.cnt = buff.read_uint(9);
                                    _misacept.km.Add(_km);
                                    _ts_j++;
                                }
                            }
                        }
                    }
                    if(buff.read_bits_available() >1) {
                        if(buff.read_bool()) {
                            if(buff.read_bits_available() >4) {
                                _misacept.colm = new List<colm>();
                                _array_cnt_j = buff.read_uint(4);
                                _ts_j = 0;
                                while(_ts_j < _array_cnt_j) {
                                    colm _colm;
                                    _colm = new colm();
                                    _colm.monid = buff.read_uint(16);
                                    _colm.cnt = buff.read_uint(8);
                                    _misacept.colm.Add(_colm);
                                    _ts_j++;
                                }
                            }
                        }
                    }
                    if(buff.read_bits_available() >1) {
                        if(buff.read_bool()) {
                            _misacept.kp = buff.read_uint(7);
                        }
                    }
                    if(buff.read_bits_available() >1) {
                        if(buff.read_bool()) {
                            _misacept.pzkp = buff.read_uint(7);
                        }
                    }
                    if(buff.read_bits_available() >1) {
                        if(buff.read_bool()) {
                            // pzckp is a single bit, so it only ever holds 0 or 1.
                            _misacept.pzckp = buff.read_uint(1);
                        }
                    }
                    if(buff.read_bits_available() >1) {
                        if(buff.read_bool()) {
                            _misacept.fintm = buff.read_uint(32);
                        }
                    }
                    this.misacept.Add(_misacept);
                    _ts_i++;
                }
            }
            // Pet fields come in a fixed order ending with the name string; the string's length is
            // read from the stream by read_str.
            if(buff.read_bits_available() >1) {
                if(buff.read_bool()) {
                    this.curpet = new msg_curpet();
                    this.curpet.petid = buff.read_uint(16);
                    this.curpet.tpid = buff.read_uint(12);
                    this.curpet.qual = buff.read_uint(4);
                    this.curpet.lvl = buff.read_uint(10);
                    this.curpet.attper = buff.read_uint(7);
                    this.curpet.exp = buff.read_uint(32);
                    this.curpet.actp = buff.read_uint(7);
                    this.curpet.name = buff.read_str();
                }
            }
            // Mandatory list: 6-bit count (0 to 63), each entry 12-bit ltpid plus an optional
            // 7-bit diff_lvl.
            if(buff.read_bits_available() >6) {
                _array_cnt_i = buff.read_uint(6);
                this.lvlprize = new List<msg_lvlprize>();
                _ts_i = 0;
                while(_ts_i < _array_cnt_i) {
                    msg_lvlprize _lvlprize;
                    _lvlprize = new msg_lvlprize();
                    _lvlprize.ltpid = buff.read_uint(12);
                    if(buff.read_bits_available() >1) {
                        if(buff.read_bool()) {
                            _lvlprize.diff_lvl = buff.read_uint(7);
                        }
                    }
                    this.lvlprize.Add(_lvlprize);
                    _ts_i++;
                }
            }
            if(buff.read_bits_available() >1) {
                if(buff.read_bool()) {
                    this.mount_skil_act = buff.read_uint(12);
                }
            }
            // Mount block is all-or-nothing: 12 + 4 + 32 + 1 = 49 bits under one presence bit.
            if(buff.read_bits_available() >1) {
                if(buff.read_bool()) {
                    this.mount = new msg_mount();
                    this.mount.lvl = buff.read_uint(12);
                    this.mount.qual = buff.read_uint(4);
                    this.mount.exp = buff.read_uint(32);
                    this.mount.ride = buff.read_bool();
                }
            }
            if(buff.read_bits_available() >1) {
                if(buff.read_bool()) {
                    if(buff.read_bits_available() >4) {
                        _array_cnt_i = buff.read_uint(4);
                        this.mount_quals = new List<msg_mount_quals>();
                        _ts_i = 0;
                        while(_ts_i < _array_cnt_i) {
                            msg_mount_quals _mount_quals;
                            _mount_quals = new msg_mount_quals();
                            _mount_quals.lvl = buff.read_uint(12);
                            _mount_quals.qual = buff.read_uint(4);
                            this.mount_quals.Add(_mount_quals);
                            _ts_i++;
                        }
                    }
                }
            }
            // rmis_fin count is 5 bits (0 to 31); each entry is a 10-bit rid and a 3-bit fcnt (0
            // to 7).
            if(buff.read_bits_available() >1) {
                if(buff.read_bool()) {
                    if(buff.read_bits_available() >5) {
                        _array_cnt_i = buff.read_uint(5);
                        this.rmis_fin = new List<rmis_fin>();
                        _ts_i = 0;
                        while(_ts_i < _array_cnt_i) {
                            rmis_fin _rmis_fin;
                            _rmis_fin = new rmis_fin();
                            _rmis_fin.rid = buff.read_uint(10);
                            _rmis_fin.fcnt = buff.read_uint(3);
                            this.rmis_fin.Add(_rmis_fin);
                            _ts_i++;
                        }
                    }
                }
            }
            if(buff.read_bits_available() >1) {
                if(buff.read_bool()) {
                    if(buff.read_bits_available() >5) {
                        _array_cnt_i = buff.read_uint(5);
                        this.lvlshare = new List<msg_lvlshare>();
                        _ts_i = 0;
                        while(_ts_i < _array_cnt_i) {
                            msg_lvlshare _lvlshare;
                            _lvlshare = new msg_lvlshare();
                            _lvlshare.tp = buff.read_uint(4);
                            _lvlshare.cntleft = buff.read_uint(8);
                            _lvlshare.buycnt = buff.read_uint(8);
                            if(buff.read_bits_available() >1) {
                                if(buff.read_bool()) {
                                    _lvlshare.costbuycnt = (int)(buff.read_uint(8));
                                }
                            }
                            this.lvlshare.Add(_lvlshare);
                            _ts_i++;
                        }
                    }
                }
            }
            // The six edu blocks share one layout, 12 + 12 + 12 bits plus an is_active bit (37
            // bits each). They are read in the order monster, equip, weapon, pet, baobao, wing.
            if(buff.read_bits_available() >1) {
                if(buff.read_bool()) {
                    this.edu_monster = new msg_edu_monster();
                    this.edu_monster.id = buff.read_uint(12);
                    this.edu_monster.line = buff.read_uint(12);
                    this.edu_monster.line_lvl = buff.read_uint(12);
                    this.edu_monster.is_active = buff.read_bool();
                }
            }
            if(buff.read_bits_available() >1) {
                if(buff.read_bool()) {
                    this.edu_equip = new msg_edu_equip();
                    this.edu_equip.id = buff.read_uint(12);
                    this.edu_equip.line = buff.read_uint(12);
                    this.edu_equip.line_lvl = buff.read_uint(12);
                    this.edu_equip.is_active = buff.read_bool();
                }
            }
            if(buff.read_bits_available() >1) {
                if(buff.read_bool()) {
                    this.edu_weapon = new msg_edu_weapon();
                    this.edu_weapon.id = buff.read_uint(12);
                    this.edu_weapon.line = buff.read_uint(12);
                    this.edu_weapon.line_lvl = buff.read_uint(12);
                    this.edu_weapon.is_active = buff.read_bool();
                }
            }
            if(buff.read_bits_available() >1) {
                if(buff.read_bool()) {
                    this.edu_pet = new msg_edu_pet();
                    this.edu_pet.id = buff.read_uint(12);
                    this.edu_pet.line = buff.read_uint(12);
                    this.edu_pet.line_lvl = buff.read_uint(12);
                    this.edu_pet.is_active = buff.read_bool();
                }
            }
            if(buff.read_bits_available() >1) {
                if(buff.read_bool()) {
                    this.edu_baobao = new msg_edu_baobao();
                    this.edu_baobao.id = buff.read_uint(12);
                    this.edu_baobao.line = buff.read_uint(12);
                    this.edu_baobao.line_lvl = buff.read_uint(12);
                    this.edu_baobao.is_active = buff.read_bool();
                }
            }
            if(buff.read_bits_available() >1) {
                if(buff.read_bool()) {
                    this.edu_wing = new msg_edu_wing();
                    this.edu_wing.id = buff.read_uint(12);
                    this.edu_wing.line = buff.read_uint(12);
                    this.edu_wing.line_lvl = buff.read_uint(12);
                    this.edu_wing.is_active = buff.read_bool();
                }
            }
            // These four totals are uint and read 0 when absent. The next four are int and read
            // -9999999 when absent, although all eight are 24 bits on the wire.
            if(buff.read_bits_available() >1) {
                if(buff.read_bool()) {
                    this.eqp_flvl_total_lvl = buff.read_uint(24);
                }
            }
            if(buff.read_bits_available() >1) {
                if(buff.read_bool()) {
                    this.eqp_stone_total_lvl = buff.read_uint(24);
                }
            }
            if(buff.read_bits_available() >1) {
                if(buff.read_bool()) {
                    this.eqp_talent_total_lvl = buff.read_uint(24);
                }
            }
            if(buff.read_bits_available() >1) {
                if(buff.read_bool()) {
                    this.eqp_fh_total_lvl = buff.read_uint(24);
                }
            }
            if(buff.read_bits_available() >1) {
                if(buff.read_bool()) {
                    this.eqp_grdlvl_total_lvl = (int)(buff.read_uint(24));
                }
            }
            if(buff.read_bits_available() >1) {
                if(buff.read_bool()) {
                    this.eqp_suit_total_lvl = (int)(buff.read_uint(24));
                }
            }
            if(buff.read_bits_available() >1) {
                if(buff.read_bool()) {
                    this.eqp_aw_total_lvl_id = (int)(buff.read_uint(24));
                }
            }
            if(buff.read_bits_available() >1) {
                if(buff.read_bool()) {
                    this.eqp_fpe_total_lvl_id = (int)(buff.read_uint(24));
                }
            }
            if(buff.read_bits_available() >1) {
                if(buff.read_bool()) {
                    this.extra_add_all_atk_val = buff.read_uint(24);
                }
            }
            // extra_sub_all_atk_val is int with the -9999999 default, while extra_add_all_atk_val
            // above is uint and reads 0 when absent.
            if(buff.read_bits_available() >1) {
                if(buff.read_bool()) {
                    this.extra_sub_all_atk_val = (int)(buff.read_uint(24));
                }
            }
            if(buff.read_bits_available() >1) {
                if(buff.read_bool()) {
                    this.direct_sub_def = buff.read_uint(24);
                }
            }
            if(buff.read_bits_available() >1) {
                if(buff.read_bool()) {
                    this.direct_add_all_atk = buff.read_uint(24);
                }
            }
            if(buff.read_bits_available() >1) {
                if(buff.read_bool()) {
                    this.mexatk = buff.read_uint(24);
                }
            }
            if(buff.read_bits_available() >1) {
                if(buff.read_bool()) {
                    this.mexper_add = buff.read_uint(24);
                }
            }
            if(buff.read_bits_available() >1) {
                if(buff.read_bool()) {
                    this.direct_sub_all_atk_bak = buff.read_uint(24);
                }
            }
            if(buff.read_bits_available() >1) {
                if(buff.read_bool()) {
                    this.direct_sub_atker_atk = buff.read_uint(24);
                }
            }
            if(buff.read_bits_available() >1) {
                if(buff.read_bool()) {
                    this.matk = buff.read_uint(24);
                }
            }
            if(buff.read_bits_available() >1) {
                if(buff.read_bool()) {
                    this.mdef = buff.read_uint(24);
                }
            }
            if(buff.read_bits_available() >1) {
                if(buff.read_bool()) {
                    // Two bits allow 0 to 3.
                    this.phoneverify = buff.read_uint(2);
                }
            }
            if(buff.read_bits_available() >1) {
                if(buff.read_bool()) {
                    this.mdef_add = buff.read_uint(16);
                }
            }
            if(buff.read_bits_available() >1) {
                if(buff.read_bool()) {
                    // Guard is ">= 5". Each entry is 16 + 8 + 8 + 16 + 16 + 4 = 68 bits; the count
                    // allows up to 31 entries.
                    if(buff.read_bits_available() >= 5) {
                        this.rmis_mis_tar = new List<msg_rmis_tar>();
                        _array_cnt_i = buff.read_uint(5);
                        _ts_i = 0;
                        while(_ts_i < _array_cnt_i) {
                            msg_rmis_tar _rmis_mis_tar;
                            _rmis_mis_tar = new msg_rmis_tar();
                            _rmis_mis_tar.mistarid = buff.read_uint(16);
                            _rmis_mis_tar.cnt_type = buff.read_uint(8);
                            _rmis_mis_tar.cnt = buff.read_uint(8);
                            _rmis_mis_tar.cnt_tar = buff.read_uint(16);
                            _rmis_mis_tar.acpmis = buff.read_uint(16);
                            _rmis_mis_tar.type = buff.read_uint(4);
                            this.rmis_mis_tar.Add(_rmis_mis_tar);
                            _ts_i++;
                        }
                    }
                }
            }
            if(buff.read_bits_available() >1) {
                if(buff.read_bool()) {
                    this.pro_shield = new msg_pro_shield();
                    this.pro_shield.line = buff.read_uint(7);
                    this.pro_shield.line_lvl = buff.read_uint(7);
                    this.pro_shield.pt = buff.read_uint(32);
                }
            }
            if(buff.read_bits_available() >1) {
                if(buff.read_bool()) {
                    // iron_shield reuses msg_pro_shield with the same 7 + 7 + 32 bit layout as
                    // pro_shield.
                    this.iron_shield = new msg_pro_shield();
                    this.iron_shield.line = buff.read_uint(7);
                    this.iron_shield.line_lvl = buff.read_uint(7);
                    this.iron_shield.pt = buff.read_uint(32);
                }
            }
            if(buff.read_bits_available() >1) {
                if(buff.read_bool()) {
                    // When absent, user_name stays string.Empty rather than null.
                    this.user_name = buff.read_str();
                }
            }
            if(buff.read_bits_available() >1) {
                if(buff.read_bool()) {
                    // Guard is ">= 4". Each entry is 8 + 20 + 4 = 32 bits; count up to 15.
                    if(buff.read_bits_available() >= 4) {
                        this.nob_break = new List<msg_nob_break>();
                        _array_cnt_i = buff.read_uint(4);
                        _ts_i = 0;
                        while(_ts_i < _array_cnt_i) {
                            msg_nob_break _nob_break;
                            _nob_break = new msg_nob_break();
                            _nob_break.lvl = buff.read_uint(8);
                            _nob_break.exp = buff.read_uint(20);
                            _nob_break.nobtp = buff.read_uint(4);
                            this.nob_break.Add(_nob_break);
                            _ts_i++;
                        }
                    }
                }
            }
            if(buff.read_bits_available() >1) {
                if(buff.read_bool()) {
                    this.tmgx_pt = buff.read_uint(32);
                }
            }
            if(buff.read_bits_available() >1) {
                if(buff.read_bool()) {
                    this.extra_add_all_atk_val_permill = (int)(buff.read_uint(24));
                }
            }
            if(buff.read_bits_available() >1) {
                if(buff.read_bool()) {
                    this.gs_eqp_bpt = (int)(buff.read_uint(24));
                }
            }
            if(buff.read_bits_available() >1) {
                if(buff.read_bool()) {
                    this.mexdmg = (int)(buff.read_uint(24));
                }
            }
            if(buff.read_bits_available() >1) {
                if(buff.read_bool()) {
                    this.mexdmg_add = (int)(buff.read_uint(24));
                }
            }
            if(buff.read_bits_available() >1) {
                if(buff.read_bool()) {
                    this.client_atkrange = (int)(buff.read_uint(24));
                }
            }
            if(buff.read_bits_available() >1) {
                if(buff.read_bool()) {
                    this.direct_sub_atker_matk = (int)(buff.read_uint(24));
                }
            }
            if(buff.read_bits_available() >1) {
                if(buff.read_bool()) {
                    // Two bits give 0 to 3, the same range as the modes listed on the field.
                    this.fix_create_cha = (int)(buff.read_uint(2));
                }
            }
            if(buff.read_bits_available() >1) {
                if(buff.read_bool()) {
                    this.create_cha_id = (int)(buff.read_uint(6));
                }
            }
            if(buff.read_bits_available() >1) {
                if(buff.read_bool()) {
                    this.create_cha_extend_awd = (int)(buff.read_uint(6));
                }
            }
            if(buff.read_bits_available() >1) {
                if(buff.read_bool()) {
                    this.real_mexatk_add_dmg_permill = (int)(buff.read_uint(24));
                }
            }
            if(buff.read_bits_available() >1) {
                if(buff.read_bool()) {
                    this.def_die_rate = (int)(buff.read_uint(24));
                }
            }
            if(buff.read_bits_available() >1) {
                if(buff.read_bool()) {
                    this.def_die_recover_hp = (int)(buff.read_uint(24));
                }
            }
            if(buff.read_bits_available() >1) {
                if(buff.read_bool()) {
                    this.low_hp_per_extra_add_all_atk_val = (int)(buff.read_uint(24));
                }
            }
            if(buff.read_bits_available() >1) {
                if(buff.read_bool()) {
                    this.low_hp_per_extra_add_all_atk_rate = (int)(buff.read_uint(24));
                }
            }
            if(buff.read_bits_available() >1) {
                if(buff.read_bool()) {
                    this.low_hp_per_extra_add_all_atk = (int)(buff.read_uint(24));
                }
            }
            if(buff.read_bits_available() >1) {
                if(buff.read_bool()) {
                    this.low_hp_per_mp2def_val = (int)(buff.read_uint(24));
                }
            }
            if(buff.read_bits_available() >1) {
                if(buff.read_bool()) {
                    this.low_hp_per_cost_mp_val = (int)(buff.read_uint(24));
                }
            }
            if(buff.read_bits_available() >1) {
                if(buff.read_bool()) {
                    this.low_hp_per_mp2def_rate = (int)(buff.read_uint(24));
                }
            }
            if(buff.read_bits_available() >1) {
                if(buff.read_bool()) {
                    this.low_hp_per_mp2def = (int)(buff.read_uint(24));
                }
            }
            if(buff.read_bits_available() >1) {
                if(buff.read_bool()) {
                    this.tar_low_hp_per_mexper_add_val = (int)(buff.read_uint(24));
                }
            }
            if(buff.read_bits_available() >1) {
                if(buff.read_bool()) {
                    this.tar_low_hp_per_mexper_add = (int)(buff.read_uint(24));
                }
            }
            if(buff.read_bits_available() >1) {
                if(buff.read_bool()) {
                    this.def_exper_add = (int)(buff.read_uint(24));
                }
            }
            if(buff.read_bits_available() >1) {
                if(buff.read_bool()) {
                    this.def_atk_times_add_atk = (int)(buff.read_uint(24));
                }
            }
            if(buff.read_bits_available() >1) {
                if(buff.read_bool()) {
                    this.low_hp_per_extra_sub_all_atk_val = (int)(buff.read_uint(24));
                }
            }
            if(buff.read_bits_available() >1) {
                if(buff.read_bool()) {
                    this.low_hp_per_extra_sub_all_atk = (int)(buff.read_uint(24));
                }
            }
            if(buff.read_bits_available() >1) {
                if(buff.read_bool()) {
                    this.next_add_hp_tm = (int)(buff.read_uint(24));
                }
            }
            if(buff.read_bits_available() >1) {
                if(buff.read_bool()) {
                    this.passive_add_hp_per = (int)(buff.read_uint(24));
                }
            }
            if(buff.read_bits_available() >1) {
                if(buff.read_bool()) {
                    // Last field in the message. Fourteen bits give 0 to 16383.
                    this.gs_lot_low_pt = (int)(buff.read_uint(14));
                }
            }
            // Returns this same instance, now filled, so the caller can chain or cast it.
            return this;
        }
    }
}

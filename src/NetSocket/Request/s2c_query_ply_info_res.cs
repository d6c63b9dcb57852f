using System;
using System.Collections.Generic;
using NetSocket;

namespace NetSocket.Request
{
/// <summary>
/// The attribute value, t_msg_type and the msg_type_ set in the constructor must all hold the same
/// number.
/// </summary>
[MessagePortalAttribute(50253)]
public class s2c_query_ply_info_res : Protocol_base
{
    public const UInt16 t_msg_type = 50253;

    public String name;
    public UInt32 cid;
    public UInt32 level;
    public UInt32 carr;
    public UInt32 carrlvl;
    public UInt32 sex;
    public UInt32 camp;
    public UInt32 combpt;
    // 以下为可选参数
    public Int32 marryid = -9999999;
    public Int32 mate_cid = -9999999;
    public Int32 marry_lv = -9999999;
    public Int32 sweetlevel = -9999999;
    public List<msg_shield_skill> shield_skill;
    public List<msg_shield_skill> marry_tree_skill;
    public msg_pro_shield pro_shield;
    public msg_pro_shield iron_shield;
    public UInt32 pvip;
    public UInt32 ypvip;
    public UInt32 platvip;
    public UInt32 platyvip;
    public List<msg_pvipinfo> pvipinfo;
    public UInt32 noblv;    // 北冥令等级
    public Boolean nobshow;    // 是否显示
    // 自己信息专有,被保护不可见
    public UInt32 svrid;
    public String svrnm;
    public Boolean online;    // 是否在线
    public UInt32 map_id;
    public Int32 pk_v;    // pk值
    public UInt32 rednm;    // 犯罪值
    public UInt32 km;    // 侠名
    public UInt32 kp;    // 武勋
    public UInt32 x;    // 坐标x 
    public UInt32 y;    // 坐标y 
    public Boolean is_end;
    // 职业等阶
    public UInt32 resetlvl;    // 飞升等阶
    // 帮派ID
    public UInt32 clanid;
    public UInt32 teamid;
    // 装备及镶嵌
    public List<EquipInfo> equip;
    public msg_edu_equip edu_equip;
    public msg_edu_weapon edu_weapon;
    public msg_edu_pet edu_pet;
    public msg_edu_baobao edu_baobao;
    public msg_edu_wing edu_wing;
    public List<education> education;
    // 各属性加成总等级
    public UInt32 eqp_flvl_total_lvl;    // 强化等级
    public UInt32 eqp_stone_total_lvl;    // 宝石等级
    public UInt32 eqp_talent_total_lvl;

    public UInt32 eqp_fh_total_lvl;    // 玄晶石等级
    public Int32 eqp_grdlvl_total_lvl = -9999999;    // 紫装归真
    public Int32 eqp_suit_total_lvl = -9999999;    // 装备套装
    public Int32 eqp_aw_total_lvl_id = -9999999;    // 神魂套装
    public Int32 eqp_fpe_total_lvl_id = -9999999;    // 装备幻形
    // 其他属性, 以下为可选参数
    public UInt32 hp;    // hp
    public UInt32 max_hp;    // hp
    public UInt32 str;    // 力量
    public UInt32 agi;    // 敏捷
    public UInt32 con;    // 体力
    public UInt32 inte;    // 智力
    public UInt32 atk;    // 物理攻击攻防
    public UInt32 atk_min;    // 物理攻击攻防
    public UInt32 atk_max;    // 物理攻击攻防
    public UInt32 def;    // 物理防御
    public UInt32 def_add;    // 物理防御
    public UInt32 mdef;    // 法术防御
    public UInt32 mdef_add;    // 法术防御
    public UInt32 matk;    // 法术攻击
    public UInt32 matk_add;    // 法术攻击
    public UInt32 atk_rate;    // 物理命中
    public UInt32 miss_rate;    // 物理闪躲
    public UInt32 exatk;    // 物理暴击
    public UInt32 mexatk;    // 法术暴击
    public UInt32 matk_rate;    // 法术命中
    public UInt32 matk_rate_add;    // 法术命中
    public UInt32 mmiss_rate;    // 法术闪躲
    public UInt32 mmiss_rate_add;    // 法术闪躲
    
    public UInt32 atk_mul;    // 物理攻击加成
    public UInt32 def_mul;    // 物理防御加成
    public UInt32 mdef_mul;    // 法术防御加成
    public UInt32 hp_mul;    // 最大生命加成
    public UInt32 extra_add_all_atk_val;    // 额外免疫
    public Int32 extra_sub_all_atk_val = -9999999;    // 额外无视[免疫为负]
    public UInt32 direct_add_all_atk;    // 直接减伤
    public UInt32 direct_sub_all_atk_bak;    // 备用[减伤建议采用乘法]
    public UInt32 direct_sub_def;    // 治疗加成[固定增加治疗血量:玩法兼容]
    public UInt32 direct_sub_atker_atk;    // 减敌方物攻
    public UInt32 exper_add;    // 双甲强度
    public UInt32 exdmg;    // 转伤比
    public UInt32 mexper_add;    // 法术穿透
    public UInt32 atk_add;    // 物理攻击直加
    public UInt32 matk_mul;    // 法术攻击加成
    public UInt32 mp;    // 当前的怒气值
    public List<msg_nob_break> nob_break;    // 突破信息
    public s2c_query_ply_info_res()
    {
        msg_type_ = 50253;
    }
    
    /// <summary>
    /// Only the base header is serialized; none of the body fields are written.
    /// </summary>
    public override byte[] writebyte()
    {
        base.writebyte();
        return ms.OutByte();
    }

    /// <summary>
    /// Fields must be read in exactly the order and widths the server writes them. The stream has
    /// no tags, so one wrong width shifts every later field. Optional fields are each preceded by a
    /// presence bit.
    /// </summary>
    public override Iclient_requst readbyte(BitsArray buff)
    {
        base.readbyte(buff);
        name = buff.read_str();
        // cid is 24 bits (up to 16777215), level 10 bits (up to 1023), sex 1 bit, and camp 2 bits
        // (0–3).
        cid = buff.read_uint(24);
        level = buff.read_uint(10);
        carr = buff.read_uint(4);
        carrlvl = buff.read_uint(5);
        sex = buff.read_uint(1);
        camp = buff.read_uint(2);
        combpt = buff.read_uint(24);
        // This guard is used throughout. The presence bit is read only while more than one bit
        // remains. A stream that ends early then consumes nothing further, and every later field
        // keeps its default: -9999999 for the Int32 optionals, 0, false or null otherwise.
        if (buff.read_bits_available() > 1 && buff.read_bool())
        {
            marryid = (Int32)buff.read_uint(16);
        }
        if (buff.read_bits_available() > 1 && buff.read_bool())
        {
            mate_cid = (Int32)buff.read_uint(24);
        }
        if (buff.read_bits_available() > 1 && buff.read_bool())
        {
            marry_lv = (Int32)buff.read_uint(8);
        }
        if (buff.read_bits_available() > 1 && buff.read_bool())
        {
            sweetlevel = (Int32)buff.read_uint(10);
        }
        // The count check comes after the flag. If the flag is set but fewer than 6 bits remain,
        // the flag is consumed, the list stays null and nothing more is read here. A 6-bit count
        // caps the list at 63 entries.
        if (buff.read_bits_available() > 1 && buff.read_bool() && buff.read_bits_available() >= 6)
        {
            shield_skill = new List<msg_shield_skill>();
            // Each entry is a fixed 32 bits: a 16-bit skid and a 16-bit sklvl.
            UInt32 __LenDef__shield_skill = buff.read_uint(6);
            for (UInt32 __ShieldIndex__ = 0; __ShieldIndex__ < __LenDef__shield_skill; __ShieldIndex__++)
            {
                msg_shield_skill __Single__ = new msg_shield_skill();
                __Single__.skid = buff.read_uint(16);
                __Single__.sklvl = buff.read_uint(16);
                shield_skill.Add(__Single__);
            }
        }
        if (buff.read_bits_available() > 1 && buff.read_bool() && buff.read_bits_available() >= 6)
        {
            marry_tree_skill = new List<msg_shield_skill>();
            UInt32 __LenDef__marry_tree_skill = buff.read_uint(6);
            for (UInt32 __ShieldIndex__ = 0; __ShieldIndex__ < __LenDef__marry_tree_skill; __ShieldIndex__++)
            {
                msg_shield_skill __Single__ = new msg_shield_skill();
                __Single__.skid = buff.read_uint(16);
                __Single__.sklvl = buff.read_uint(16);
                marry_tree_skill.Add(__Single__);
            }
        }
        if (buff.read_bits_available() > 1 && buff.read_bool())
        {
            // Shield blocks are 14 bits: a 7-bit line and a 7-bit line_lvl, each 0–127.
            pro_shield = new msg_pro_shield();
            pro_shield.line = buff.read_uint(7);
            pro_shield.line_lvl = buff.read_uint(7);
        }
        if (buff.read_bits_available() > 1 && buff.read_bool())
        {
            iron_shield = new msg_pro_shield();
            iron_shield.line = buff.read_uint(7);
            iron_shield.line_lvl = buff.read_uint(7);
        }
        if (buff.read_bits_available() > 1 && buff.read_bool())
        {
            // vip levels are 5 bits each, so 0–31.
            pvip = buff.read_uint(5);
        }
        if (buff.read_bits_available() > 1 && buff.read_bool())
        {
            ypvip = buff.read_uint(5);
        }
        if (buff.read_bits_available() > 1 && buff.read_bool())
        {
            platvip = buff.read_uint(5);
        }
        if (buff.read_bits_available() > 1 && buff.read_bool())
        {
            platyvip = buff.read_uint(5);
        }
        // A 4-bit count allows at most 15 entries. Each has a string followed by its own four
        // optional vip fields.
        if (buff.read_bits_available() > 1 && buff.read_bool() && buff.read_bits_available() >= 4)
        {
            pvipinfo = new List<msg_pvipinfo>();
            UInt32 __LenDef__pvipinfo = buff.read_uint(4);
            for (UInt32 __ShieldIndex__ = 0; __ShieldIndex__ < __LenDef__pvipinfo; __ShieldIndex__++)
            {
                msg_pvipinfo __Single__ = new msg_pvipinfo();
                __Single__.pf = buff.read_str();
                // The same guard applies inside an entry. A stream that ends partway still adds
                // the entry, holding whatever was read.
                if (buff.read_bits_available() > 1 && buff.read_bool())
                {
                    __Single__.pvip = buff.read_uint(5);
                }
                if (buff.read_bits_available() > 1 && buff.read_bool())
                {
                    __Single__.ypvip = buff.read_uint(5);
                }
                if (buff.read_bits_available() > 1 && buff.read_bool())
                {
                    __Single__.platvip = buff.read_uint(5);
                }
                if (buff.read_bits_available() > 1 && buff.read_bool())
                {
                    __Single__.platyvip = buff.read_uint(5);
                }
                pvipinfo.Add(__Single__);
            }
        }
        // noblv has no presence bit and is always read, 8 bits (0–255), even though it sits
        // between optional fields. Making it optional would change the layout the server writes.
        noblv = buff.read_uint(8);
        if (buff.read_bits_available() > 1 && buff.read_bool())
        {
            // nobshow is a value bit after its own presence bit, so sending false still costs two
            // bits.
            nobshow = buff.read_bool();
        }
        if (buff.read_bits_available() > 1 && buff.read_bool())
        {
            svrid = buff.read_uint(16);
        }
        if (buff.read_bits_available() > 1 && buff.read_bool())
        {
            svrnm = buff.read_str();
        }
        // One flag gates this whole group: either all nine fields follow or none do.
        if (buff.read_bits_available() > 1 && buff.read_bool())
        {
            online = buff.read_bool();
            map_id = buff.read_uint(12);
            // pk_v is the only signed read in this group (read_int, 10 bits).
            pk_v = buff.read_int(10);
            rednm = buff.read_uint(3);
            km = buff.read_uint(24);
            kp = buff.read_uint(24);
            x = buff.read_uint(15);
            y = buff.read_uint(15);
            is_end = buff.read_bool();
        }
        if (buff.read_bits_available() > 1 && buff.read_bool())
        {
            resetlvl = buff.read_uint(4);
        }
        if (buff.read_bits_available() > 1 && buff.read_bool())
        {
            clanid = buff.read_uint(20);
        }
        if (buff.read_bits_available() > 1 && buff.read_bool())
        {
            teamid = buff.read_uint(12);
        }
        // A 5-bit count allows at most 31 equipment entries. Each has fixed fields, then its own
        // run of presence-flagged extras.
        if (buff.read_bits_available() > 1 && buff.read_bool() && buff.read_bits_available() >= 5)
        {
            equip = new List<EquipInfo>();
            UInt32 __LenDef__equip = buff.read_uint(5);
            for (UInt32 __ShieldIndex__ = 0; __ShieldIndex__ < __LenDef__equip; __ShieldIndex__++)
            {
                EquipInfo __Single__ = new EquipInfo();
                __Single__.id = buff.read_uint(32);
                __Single__.tpid = buff.read_uint(16);
                __Single__.flvl = buff.read_uint(5);
                // The fixed part of each entry totals 152 bits (32+16+5+30+22+22+24+1) before the
                // stone count.
                __Single__.fpt = buff.read_uint(30);
                __Single__.fp = buff.read_uint(22);
                // 22 bits always fit in Int32, so this cast never yields a negative value.
                __Single__.exatt = (Int32)buff.read_uint(22);
                __Single__.flag = buff.read_uint(24);
                __Single__.bnd = buff.read_bool();
                // The stone count has no presence bit. It is read whenever more than 3 bits
                // remain, and stn stays null otherwise. Three bits allow up to 7 stones per item.
                if (buff.read_bits_available() > 3)
                {
                    UInt32 __StoneCount__ = buff.read_uint(3);
                    __Single__.stn = new List<StoneInfo>();
                    for (UInt32 __StoneIndex__ = 0; __StoneIndex__ < __StoneCount__; __StoneIndex__++)
                    {
                        StoneInfo __StoneSingle__ = new StoneInfo();
                        __StoneSingle__.id = buff.read_uint(32);
                        __StoneSingle__.tpid = buff.read_uint(16);
                        __StoneSingle__.bnd = buff.read_bool();
                        __StoneSingle__.idx = buff.read_uint(3);
                        __StoneSingle__.is_active = (Cross.Variant)buff.read_bool();
                        __Single__.stn.Add(__StoneSingle__);
                    }
                }
                if (buff.read_bits_available() > 1 && buff.read_bool())
                {
                    __Single__.dura = buff.read_uint(16);
                }
                if (buff.read_bits_available() > 1 && buff.read_bool())
                {
                    __Single__.expire = buff.read_uint(32);
                }
                if (buff.read_bits_available() > 1 && buff.read_bool())
                {
                    __Single__.veriex_cnt = buff.read_uint(3);
                }
                // bcnt, kcnt and brk arrive together under one flag.
                if (buff.read_bits_available() > 1 && buff.read_bool())
                {
                    __Single__.bcnt = buff.read_uint(24);
                    __Single__.kcnt = buff.read_uint(24);
                    __Single__.brk = buff.read_bool();
                }
                if (buff.read_bits_available() > 1 && buff.read_bool())
                {
                    AdditionAttInfo att = new AdditionAttInfo();
                    att.att_id = buff.read_uint(32);
                    att.att_lvl = buff.read_uint(32);
                    __Single__.addition_att = att;
                }
                if (buff.read_bits_available() > 1 && buff.read_bool())
                {
                    __Single__.fh = buff.read_uint(5);
                }
                if (buff.read_bits_available() > 1 && buff.read_bool())
                {
                    __Single__.aw = (Int32)buff.read_uint(10);
                }
                if (buff.read_bits_available() > 1 && buff.read_bool())
                {
                    __Single__.aw_sk = (Int32)buff.read_uint(12);
                }
                if (buff.read_bits_available() > 1 && buff.read_bool())
                {
                    __Single__.aw_sk_lvl = (Int32)buff.read_uint(10);
                }
                if (buff.read_bits_available() > 1 && buff.read_bool())
                {
                    __Single__.grdlvl = (Int32)buff.read_uint(5);
                }
                if (buff.read_bits_available() > 1 && buff.read_bool())
                {
                    __Single__.fpe_lvl = (Int32)buff.read_uint(5);
                }
                if (buff.read_bits_available() > 1 && buff.read_bool())
                {
                    __Single__.suit_lvl = (Int32)buff.read_uint(5);
                }
                if (buff.read_bits_available() > 1 && buff.read_bool())
                {
                    __Single__.gs_lvl = (Int32)buff.read_uint(16);
                }
                if (buff.read_bits_available() > 1 && buff.read_bool())
                {
                    // The 32-bit value is cast to Int32 unchecked: 2147483648 or more comes out
                    // negative, e.g. 4294967295 becomes -1.
                    __Single__.gs_exp = (Int32)buff.read_uint(32);
                }
                if (buff.read_bits_available() > 1 && buff.read_bool())
                {
                    __Single__.gs_achive = (Int32)buff.read_uint(5);
                }
                if (buff.read_bits_available() > 1 && buff.read_bool())
                {
                    __Single__.gs_lock = (Int32)buff.read_uint(5);
                }
                if (buff.read_bits_available() > 1 && buff.read_bool())
                {
                    // A 3-bit count allows up to 7 entries.
                    __Single__.btatt = new List<Btatt>();
                    UInt32 __LenDef__btatt = buff.read_uint(3);
                    for (UInt32 __BtattIndex__ = 0; __BtattIndex__ < __LenDef__btatt; __BtattIndex__++)
                    {
                        Btatt __Single__1 = new Btatt();
                        __Single__1.id = buff.read_int(7);
                        __Single__1.lvl = buff.read_int(10);
                        __Single__.btatt.Add(__Single__1);
                    }
                }
                if (buff.read_bits_available() > 1 && buff.read_bool())
                {
                    __Single__.tmpbtatt = new List<Btatt>();
                    UInt32 __LenDef__tmpbtatt = buff.read_uint(3);
                    for (UInt32 __BtattIndex__ = 0; __BtattIndex__ < __LenDef__tmpbtatt; __BtattIndex__++)
                    {
                        Btatt __Single__1 = new Btatt();
                        // Temporary entries carry a 3-bit idx before id and lvl, so each is 20
                        // bits against 17 in btatt; the two loops are not interchangeable.
                        __Single__1.idx = buff.read_int(3);
                        __Single__1.id = buff.read_int(7);
                        __Single__1.lvl = buff.read_int(10);
                        __Single__.tmpbtatt.Add(__Single__1);
                    }
                }
                if (buff.read_bits_available() > 1 && buff.read_bool())
                {
                    __Single__.t_lvl = buff.read_uint(5);
                }
                if (buff.read_bits_available() > 1 && buff.read_bool())
                {
                    // avatar_id and avatar_expire share one presence bit.
                    __Single__.avatar_id = buff.read_uint(32);
                    __Single__.avatar_expire = buff.read_uint(32);
                }
                equip.Add(__Single__);
            }
        }
        // Each training block is a fixed 37 bits: three 12-bit values and an active flag.
        if (buff.read_bits_available() > 1 && buff.read_bool())
        {
            edu_equip = new msg_edu_equip();
            edu_equip.id = buff.read_uint(12);
            edu_equip.line = buff.read_uint(12);
            edu_equip.line_lvl = buff.read_uint(12);
            edu_equip.is_active = buff.read_bool();
        }
        if (buff.read_bits_available() > 1 && buff.read_bool())
        {
            edu_weapon = new msg_edu_weapon();
            edu_weapon.id = buff.read_uint(12);
            edu_weapon.line = buff.read_uint(12);
            edu_weapon.line_lvl = buff.read_uint(12);
            edu_weapon.is_active = buff.read_bool();
        }
        if (buff.read_bits_available() > 1 && buff.read_bool())
        {
            edu_pet = new msg_edu_pet();
            edu_pet.id = buff.read_uint(12);
            edu_pet.line = buff.read_uint(12);
            edu_pet.line_lvl = buff.read_uint(12);
            edu_pet.is_active = buff.read_bool();
        }
        if (buff.read_bits_available() > 1 && buff.read_bool())
        {
            edu_baobao = new msg_edu_baobao();
            edu_baobao.id = buff.read_uint(12);
            edu_baobao.line = buff.read_uint(12);
            edu_baobao.line_lvl = buff.read_uint(12);
            edu_baobao.is_active = buff.read_bool();
        }
        if (buff.read_bits_available() > 1 && buff.read_bool())
        {
            edu_wing = new msg_edu_wing();
            edu_wing.id = buff.read_uint(12);
            edu_wing.line = buff.read_uint(12);
            edu_wing.line_lvl = buff.read_uint(12);
            edu_wing.is_active = buff.read_bool();
        }
        // An 8-bit count allows at most 255 training lines, each 68 bits.
        if (buff.read_bits_available() > 1 && buff.read_bool() && buff.read_bits_available() >= 8)
        {
            education = new List<education>();
            UInt32 __LenDef__education = buff.read_uint(8);
            for (UInt32 __ShieldIndex__ = 0; __ShieldIndex__ < __LenDef__education; __ShieldIndex__++)
            {
                education __Single__ = new education();
                __Single__.id = buff.read_uint(12);
                __Single__.line = buff.read_uint(12);
                __Single__.line_lvl = buff.read_uint(12);
                __Single__.expire = buff.read_uint(32);
                education.Add(__Single__);
            }
        }
        if (buff.read_bits_available() > 1 && buff.read_bool())
        {
            eqp_flvl_total_lvl = buff.read_uint(24);
        }
        if (buff.read_bits_available() > 1 && buff.read_bool())
        {
            eqp_stone_total_lvl = buff.read_uint(24);
        }
        if (buff.read_bits_available() > 1 && buff.read_bool())
        {
            eqp_talent_total_lvl = buff.read_uint(24);
        }
        if (buff.read_bits_available() > 1 && buff.read_bool())
        {
            eqp_fh_total_lvl = buff.read_uint(24);
        }
        if (buff.read_bits_available() > 1 && buff.read_bool())
        {
            // 24-bit values, at most 16777215, fit in Int32 without changing sign.
            eqp_grdlvl_total_lvl = (Int32)buff.read_uint(24);
        }
        if (buff.read_bits_available() > 1 && buff.read_bool())
        {
            eqp_suit_total_lvl = (Int32)buff.read_uint(24);
        }
        if (buff.read_bits_available() > 1 && buff.read_bool())
        {
            eqp_aw_total_lvl_id = (Int32)buff.read_uint(24);
        }
        if (buff.read_bits_available() > 1 && buff.read_bool())
        {
            eqp_fpe_total_lvl_id = (Int32)buff.read_uint(24);
        }
        if (buff.read_bits_available() > 1 && buff.read_bool())
        {
            hp = buff.read_uint(32);
        }
        if (buff.read_bits_available() > 1 && buff.read_bool())
        {
            max_hp = buff.read_uint(32);
        }
        if (buff.read_bits_available() > 1 && buff.read_bool())
        {
            str = buff.read_uint(16);
        }
        if (buff.read_bits_available() > 1 && buff.read_bool())
        {
            agi = buff.read_uint(16);
        }
        if (buff.read_bits_available() > 1 && buff.read_bool())
        {
            con = buff.read_uint(16);
        }
        if (buff.read_bits_available() > 1 && buff.read_bool())
        {
            inte = buff.read_uint(16);
        }
        if (buff.read_bits_available() > 1 && buff.read_bool())
        {
            atk = buff.read_uint(32);
        }
        // atk_min and atk_max share one flag and are always sent together; the same holds for each
        // pair below.
        if (buff.read_bits_available() > 1 && buff.read_bool())
        {
            atk_min = buff.read_uint(32);
            atk_max = buff.read_uint(32);
        }
        if (buff.read_bits_available() > 1 && buff.read_bool())
        {
            def = buff.read_uint(32);
            def_add = buff.read_uint(32);
        }
        if (buff.read_bits_available() > 1 && buff.read_bool())
        {
            mdef = buff.read_uint(32);
            mdef_add = buff.read_uint(32);
        }
        if (buff.read_bits_available() > 1 && buff.read_bool())
        {
            matk = buff.read_uint(32);
            matk_add = buff.read_uint(32);
        }
        if (buff.read_bits_available() > 1 && buff.read_bool())
        {
            atk_rate = buff.read_uint(16);
        }
        if (buff.read_bits_available() > 1 && buff.read_bool())
        {
            miss_rate = buff.read_uint(16);
        }
        if (buff.read_bits_available() > 1 && buff.read_bool())
        {
            exatk = buff.read_uint(32);
        }
        if (buff.read_bits_available() > 1 && buff.read_bool())
        {
            mexatk = buff.read_uint(32);
        }
        if (buff.read_bits_available() > 1 && buff.read_bool())
        {
            matk_rate = buff.read_uint(32);
        }
        if (buff.read_bits_available() > 1 && buff.read_bool())
        {
            matk_rate_add = buff.read_uint(32);
        }
        if (buff.read_bits_available() > 1 && buff.read_bool())
        {
            mmiss_rate = buff.read_uint(32);
        }
        if (buff.read_bits_available() > 1 && buff.read_bool())
        {
            mmiss_rate_add = buff.read_uint(32);
        }
        if (buff.read_bits_available() > 1 && buff.read_bool())
        {
            atk_mul = buff.read_uint(32);
        }
        if (buff.read_bits_available() > 1 && buff.read_bool())
        {
            def_mul = buff.read_uint(32);
        }
        if (buff.read_bits_available() > 1 && buff.read_bool())
        {
            mdef_mul = buff.read_uint(32);
        }
        if (buff.read_bits_available() > 1 && buff.read_bool())
        {
            hp_mul = buff.read_uint(32);
        }
        if (buff.read_bits_available() > 1 && buff.read_bool())
        {
            extra_add_all_atk_val = buff.read_uint(32);
        }
        if (buff.read_bits_available() > 1 && buff.read_bool())
        {
            // Reading 32 bits unsigned and then casting lets a negative value arrive in two's
            // complement: 4294967295 is stored as -1.
            extra_sub_all_atk_val = (Int32)buff.read_uint(32);
        }
        if (buff.read_bits_available() > 1 && buff.read_bool())
        {
            direct_add_all_atk = buff.read_uint(32);
        }
        if (buff.read_bits_available() > 1 && buff.read_bool())
        {
            direct_sub_all_atk_bak = buff.read_uint(32);
        }
        if (buff.read_bits_available() > 1 && buff.read_bool())
        {
            direct_sub_def = buff.read_uint(32);
        }
        if (buff.read_bits_available() > 1 && buff.read_bool())
        {
            direct_sub_atker_atk = buff.read_uint(32);
        }
        if (buff.read_bits_available() > 1 && buff.read_bool())
        {
            exper_add = buff.read_uint(32);
        }
        if (buff.read_bits_available() > 1 && buff.read_bool())
        {
            exdmg = buff.read_uint(32);
        }
        if (buff.read_bits_available() > 1 && buff.read_bool())
        {
            mexper_add = buff.read_uint(32);
        }
        if (buff.read_bits_available() > 1 && buff.read_bool())
        {
            atk_add = buff.read_uint(32);
        }
        if (buff.read_bits_available() > 1 && buff.read_bool())
        {
            matk_mul = buff.read_uint(32);
        }
        if (buff.read_bits_available() > 1 && buff.read_bool())
        {
            mp = buff.read_uint(32);
        }
        if (buff.read_bits_available() > 1 && buff.read_bool())
        {
            nob_break = new List<msg_nob_break>();
            // A 4-bit count allows at most 15 entries, each 32 bits (8 + 20 + 4).
            UInt32 __LenDef__nob_break = buff.read_uint(4);
            for (UInt32 __ShieldIndex__ = 0; __ShieldIndex__ < __LenDef__nob_break; __ShieldIndex__++)
            {
                msg_nob_break __Single__ = new msg_nob_break();
                __Single__.lvl = buff.read_uint(8);
                __Single__.exp = buff.read_uint(20);
                __Single__.nobtp = buff.read_uint(4);
                nob_break.Add(__Single__);
            }
        }
        return  this;
    }
}
}

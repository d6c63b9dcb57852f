using System.IO;
using System;
using System.Collections.Generic;
using Cross;

namespace NetSocket
{
namespace Request
{ 
    /// <summary>
    /// Request 60255 carries many player actions. The 8-bit tp picks the action, and subtp often
    /// picks a variant. Bits are written in a fixed order, so the reader must use the same widths
    /// in the same order.
    /// </summary>
    [MessagePortal((ushort)60255)]
    public  class c2s_ply_msg: Protocol_base
    {
        /// <summary>
        /// One date entry for tp 40. y is written in 12 bits, mon in 4 and d in 5, so each entry
        /// costs 21 bits.
        /// </summary>
        public class day_lstC
        {

            public uint y;
            public uint mon;
            public uint d;
        }

        public c2s_ply_msg() {msg_type_ = 60255;}
        public const UInt16 t_msg_type = 60255;
        /// <summary>
        /// -9999999 means "unset". writebyte sends the tp byte and its body only when tp is above
        /// this value.
        /// </summary>
        public int tp=-9999999;
        public string str1;
        public string str2;
        public uint int1;
        public uint int2;
        public uint cid;
        public uint clid;
        public uint subtp;
        public uint platid;
        public uint index;
        public uint self_level_iid;
        public uint id;
        public uint line;
        public uint line_lvl;
        public bool is_active;
        public bool is_active_flag;
        public string scode;
        public string phone;
        public string tcode;
        public string newph;
        public bool newcode_flag;
        public string newcode;
        public bool isvip;
        public uint noblv;
        public uint nobpt;
        public Variant nobshow;
        public List<c2s_ply_msg.day_lstC> day_lst;
        public int tpid;
        public int limit_price;
        public uint cnt;
        public List<Pkgs> pkgs;
        public cross cross;
        public uint exp_tp;
        public uint achiveid;
        public uint ltpid;
        public uint fin_cnt;
        public uint diff_lvl;
        /// <summary>
        /// -9999999 marks cost_tp as absent. tp 38 then sends a false flag instead of the value.
        /// </summary>
        public int cost_tp=-9999999;
        /// <summary>
        /// Defaults to string.Empty so that tp 17 always has a string to write.
        /// </summary>
        public string name=string.Empty;
        public Variant retcnt;
        public Variant addret;
        public uint costyb;
        public uint level;
        public uint log_tp;
        public uint chapter;
        public uint add_time_id;
        public uint buy_cnt;
        public uint answertype;
        public uint flag;
        public bool isbnd;
        public List<msg_ques> ques;
        public uint type;
        public uint hall_id;
        public uint awdid;
        /// <summary>
        /// -9999999 marks these as absent for tp 33 subtp 7. When set, each must fit in 4 bits
        /// (0–15).
        /// </summary>
        public int his_csm=-9999999;
        public int cur_csm=-9999999;
        public uint monid;
        public Variant bslvl;
        /// <summary>
        /// An empty string means "not sent" for tp 67. Only a non-empty value gets a true flag and
        /// the string.
        /// </summary>
        public string cardid=string.Empty;
        public string itmcard=string.Empty;
        public uint is_offline_robot;
        public uint offline_robot_buyhp;
        public List<uint> offline_robot_pick_qual;
        public uint offline_robot_respawn;
        public uint offline_robot_sale;
        /// <summary>
        /// -9999999 marks these as absent for tp 105. When set, each must fit in 2 bits (0–3).
        /// </summary>
        public int onekey=-9999999;
        public int blvl=-9999999;
        public uint nobtp;
        public uint auto;
        /// <summary>
        /// Packet layout: the rpc header, then the command byte, then the bit-packed body built
        /// below.
        /// </summary>
        public override byte[] writebyte()
        {
            base.writebyte();
            BitsArray bit_ary = new BitsArray();
            // An unset tp leaves the body empty, so only the command byte is sent.
            if(tp > -9999999)
            {
                // tp must fit in 8 bits (0–255).
                bit_ary.write_uint((uint)tp,8);
                switch(tp)
                {
                    case 0:
                        break;
                    case 1:
                    case 3:
                        break;
                    case 9:
                        // For tp 9, a subtp of 0 sends nothing after tp. Any other subtp must fit
                        // in 4 bits.
                        if(subtp>0)
                        {
                            bit_ary.write_uint(subtp,4);
                            if (subtp == 3){
                                bit_ary.write_str(scode);
                            }
                            else
                            if (subtp == 4){
                                bit_ary.write_str(phone);
                                bit_ary.write_str(tcode);
                                bit_ary.write_str(scode);
                            }
                            else
                            if (subtp == 5){
                                bit_ary.write_str(tcode);
                                bit_ary.write_str(newph);
                            }
                            else
                            if (subtp == 6){
                                bit_ary.write_str(tcode);
                                // A presence bit comes before the optional new code, so the reader
                                // knows whether a string follows.
                                if (newcode_flag){
                                    bit_ary.write_bool(true);
                                    bit_ary.write_str(newcode);
                                }
                                else{
                                    bit_ary.write_bool(false);
                                }
                            }
                            else
                            if (subtp == 7){
                                bit_ary.write_str(scode);
                                bit_ary.write_bool(isvip);
                            }
                        }
                        break;
                    case 10:
                        // subtp here goes in 2 bits (1–3) behind a presence bit. A value of 0
                        // sends only a false bit.
                        if(subtp>0)
                        {
                            bit_ary.write_bool(true);
                            bit_ary.write_uint(subtp,2);
                        } else {
                            bit_ary.write_bool(false);
                        }
                        // nobshow is optional. When present, it is converted to bool and sent as
                        // one bit after a true flag.
                        if(nobshow!= null)
                        {
                            bit_ary.write_bool(true);
                            bit_ary.write_bool((bool)nobshow);
                        } else {
                            bit_ary.write_bool(false);
                        }
                        break;
                    case 12:
                        break;
                    case 13:
                        // For tp 13, subtp is written even when 0, always in 4 bits.
                        bit_ary.write_uint(subtp,4);
                        if (subtp == 3){
                            // retcnt and addret are each optional. Each sends a presence bit, and
                            // then its string form when set.
                            if(retcnt!= null)
                            {
                                bit_ary.write_bool(true);
                                bit_ary.write_str(retcnt._str);
                            } else {
                                bit_ary.write_bool(false);
                            }
                            if(addret!= null)
                            {
                                bit_ary.write_bool(true);
                                bit_ary.write_str(addret._str);
                            } else {
                                bit_ary.write_bool(false);
                            }
                        }
                        else
                        if (subtp == 5){
                            // costyb uses the full 32 bits.
                            bit_ary.write_uint(costyb,32);
                        }
                        else
                        if (subtp == 6){
                            bit_ary.write_uint(level,16);
                        }
                        else
                        if (subtp == 7){
                            bit_ary.write_uint(log_tp,2);
                        }
                        break;
                    case 14:
                        // subtp is always written here. The later ifs test one value, so at most
                        // one of them adds a field.
                        bit_ary.write_uint(subtp,4);
                        if (subtp == 2){
                            bit_ary.write_uint(is_offline_robot,2);
                        }
                        if (subtp == 3){
                            bit_ary.write_uint(offline_robot_buyhp,2);
                        }
                        if (subtp == 4){
                            // A null list and an empty list both go out as count 0, so the reader
                            // always finds a count.
                            if(offline_robot_pick_qual != null && offline_robot_pick_qual.Count>0)
                            {
                                int array_count = offline_robot_pick_qual.Count;
                                // The count goes in 8 bits (at most 255 entries), and each quality
                                // value also goes in 8 bits.
                                bit_ary.write_uint((uint)array_count,8);
                                for(int i=0; i<array_count; i++)
                                {
                                   bit_ary.write_uint(offline_robot_pick_qual[i],8);
                                }
                            } else {
                                bit_ary.write_uint(0,8);
                            }
                        }
                        if (subtp == 5){
                            bit_ary.write_uint(offline_robot_respawn,2);
                        }
                        if (subtp == 7){
                            bit_ary.write_uint(offline_robot_sale,2);
                        }
                        break;
                    case 15:
                    case 16:
                        break;
                    case 17:
                        bit_ary.write_str(name);
                            break;
                        case 18:
                            break;
                        case 19:
                        {
                            // tpid is an int cast to 16 bits, so it must be 0–65535. cnt must fit
                            // in 8 bits.
                            bit_ary.write_uint((uint)tpid,16);
                            bit_ary.write_uint(cnt,8);
                            // pkgs must not be null here. Its count goes in 3 bits, so at most 7
                            // entries fit.
                            int array_count = pkgs.Count;
                            bit_ary.write_uint((uint)array_count,3);
                            for(int i=0; i<array_count; i++)
                            {
                                // Each entry is a 32-bit value followed by its name string.
                                bit_ary.write_uint(pkgs[i].val,32);
                                bit_ary.write_str(pkgs[i].name);
                            }
                            break;
                        }
                        case 20:
                        case 21:
                        case 22:
                        case 23:
                        case 24:
                            break;
                        case 26:
                            if(subtp>0)
                            {
                                // For tp 26, subtp uses 4 bits. subtp 1 sends nothing more.
                                bit_ary.write_uint(subtp,4);
                                if (subtp == 1){
                                }
                                else
                                if (subtp == 2){
                                    // Subtypes 2, 3, 4, 6, 7, 8 and 9 start with the same three
                                    // 12-bit fields (each 0–4095). Only subtp 2 stops after them.
                                    bit_ary.write_uint(id,12);
                                    bit_ary.write_uint(line,12);
                                    bit_ary.write_uint(line_lvl,12);
                                }
                                else
                                if (subtp == 3){
                                    bit_ary.write_uint(id,12);
                                    bit_ary.write_uint(line,12);
                                    bit_ary.write_uint(line_lvl,12);
                                    // is_active goes out only when is_active_flag is set. The flag
                                    // bit comes first either way.
                                    if(is_active_flag){
                                        bit_ary.write_bool(true);
                                        bit_ary.write_bool(is_active);
                                    }else{
                                        bit_ary.write_bool(false);
                                    }
                                }
                                else
                                if (subtp == 4){
                                    bit_ary.write_uint(id,12);
                                    bit_ary.write_uint(line,12);
                                    bit_ary.write_uint(line_lvl,12);
                                    if(is_active_flag){
                                        bit_ary.write_bool(true);
                                        bit_ary.write_bool(is_active);
                                    }else{
                                        bit_ary.write_bool(false);
                                    }
                                }
                                else
                                if (subtp == 6){
                                    bit_ary.write_uint(id,12);
                                    bit_ary.write_uint(line,12);
                                    bit_ary.write_uint(line_lvl,12);
                                    if(is_active_flag){
                                        bit_ary.write_bool(true);
                                        bit_ary.write_bool(is_active);
                                    }else{
                                        bit_ary.write_bool(false);
                                    }
                                }
                                else
                                if (subtp == 7){
                                    bit_ary.write_uint(id,12);
                                    bit_ary.write_uint(line,12);
                                    bit_ary.write_uint(line_lvl,12);
                                    if(is_active_flag){
                                        bit_ary.write_bool(true);
                                        bit_ary.write_bool(is_active);
                                    }else{
                                        bit_ary.write_bool(false);
                                    }
                                }
                                else
                                if (subtp == 8){
                                    bit_ary.write_uint(id,12);
                                    bit_ary.write_uint(line,12);
                                    bit_ary.write_uint(line_lvl,12);
                                    if(is_active_flag){
                                        bit_ary.write_bool(true);
                                        bit_ary.write_bool(is_active);
                                    }else{
                                        bit_ary.write_bool(false);
                                    }
                                }
                                else
                                if (subtp == 9){
                                    bit_ary.write_uint(id,12);
                                    bit_ary.write_uint(line,12);
                                    bit_ary.write_uint(line_lvl,12);
                                    if(is_active_flag){
                                        bit_ary.write_bool(true);
                                        bit_ary.write_bool(is_active);
                                    }else{
                                        bit_ary.write_bool(false);
                                    }
                                }
                                else
                                if (subtp == 11){
                                    // subtp 11 sends id in 12 bits and auto in 4 bits (0–15).
                                    bit_ary.write_uint(id,12);
                                    bit_ary.write_uint(auto,4);
                                }
                            }
                            else
                            {
                                // A subtp of 0 is logged, and nothing more is sent for this tp.
                                DebugTrace.add(2,"c2s subtp err cmd[255] tp["+tp+"]");
                            }
                            break;
                        case 27:
                            break;
                        case 28:
                            if(subtp>0)
                            {
                                bit_ary.write_uint(subtp,4);
                                if (subtp == 1){
                                }
                                else
                                if (subtp == 2){
                                    // Subtypes 2 to 5 each send self_level_iid in 14 bits
                                    // (0–16383). Subtypes 1, 6, 7 and 8 send nothing more.
                                    bit_ary.write_uint(self_level_iid,14);
                                }
                                else
                                if (subtp == 3){
                                    bit_ary.write_uint(self_level_iid,14);
                                }
                                else
                                if (subtp == 4){
                                    bit_ary.write_uint(self_level_iid,14);
                                }
                                else
                                if (subtp == 5){
                                    bit_ary.write_uint(self_level_iid,14);
                                }
                                else
                                if (subtp == 6){
                                }
                                else
                                if (subtp == 7){
                                }
                                else
                                if (subtp == 8){
                                }
                            }
                            else
                            {
                                DebugTrace.add(2,"c2s subtp err cmd[255] tp["+tp+"]");
                            }
                            // The bslvl presence bit is written after the subtp part for every
                            // subtp, including 0.
                            if(bslvl!= null)
                            {
                                bit_ary.write_bool(true);
                                bit_ary.write_bool(bslvl._bool);
                            } else {
                                bit_ary.write_bool(false);
                            }
                            break;
                        case 30:
                            if(subtp>0)
                            {
                                bit_ary.write_uint(subtp,4);
                                if (subtp == 3){
                                    // chapter must fit in 6 bits (0–63).
                                    bit_ary.write_uint(chapter,6);
                                }
                                else
                                if (subtp == 4){
                                    bit_ary.write_uint(ltpid,12);
                                }
                            }
                            break;
                        case 31:
                            if(subtp>0)
                            {
                                bit_ary.write_uint(subtp,4);
                                if (subtp == 1){
                                }
                                else
                                if (subtp == 2){
                                    bit_ary.write_uint(level,6);
                                }
                            }
                            break;
                        case 32:
                            if(subtp>0)
                            {
                                bit_ary.write_uint(subtp,4);
                                if (subtp == 1){
                                }
                                else
                                if (subtp == 2){
                                }
                            }
                            break;
                        case 33:
                            if(subtp>0)
                            {
                                bit_ary.write_uint(subtp,4);
                                if (subtp == 1){
                                }
                                else
                                if (subtp == 2){
                                }
                                else
                                if (subtp == 3){
                                }
                                else
                                if (subtp == 4){
                                }
                                else
                                if (subtp == 5){
                                    // platid goes in 8 bits and index in 10 bits (0–1023).
                                    bit_ary.write_uint(platid,8);
                                    bit_ary.write_uint(index,10);
                                }
                                else
                                if (subtp == 6){
                                    bit_ary.write_uint(ltpid,12);
                                }
                                else
                                if (subtp == 7){
                                    // type uses 3 bits (0–7). The two optional counters follow,
                                    // each as a presence bit plus 4 bits.
                                    bit_ary.write_uint(type,3);
                                    if(his_csm>-9999999)
                                    {
                                        bit_ary.write_bool(true);
                                        bit_ary.write_uint((uint)his_csm,4);
                                    } else {
                                        bit_ary.write_bool(false);
                                    }
                                    if(cur_csm>-9999999)
                                    {
                                        bit_ary.write_bool(true);
                                        bit_ary.write_uint((uint)cur_csm,4);
                                    } else {
                                        bit_ary.write_bool(false);
                                    }
                                }
                                else
                                if (subtp == 8){
                                }
                                else
                                if (subtp == 9){
                                    bit_ary.write_uint(hall_id,8);
                                    bit_ary.write_uint(awdid,8);
                                }
                            }
                            else
                            {
                                DebugTrace.add(2,"c2s subtp err cmd[255] tp["+tp+"]");
                            }
                            break;
                        case 34:
                            if(subtp>0)
                            {
                                bit_ary.write_uint(subtp,4);
                                if (subtp == 1){
                                    // With cross unset, nothing follows subtp. Each of cross_id, x
                                    // and y uses 14 bits.
                                    if(cross!=null)
                                    {
                                        bit_ary.write_uint(cross.cross_id,14);
                                        if(cross.to_pos!=null)
                                        {
                                            bit_ary.write_uint(cross.to_pos.x,14);
                                            bit_ary.write_uint(cross.to_pos.y,14);
                                        }
                                    }
                                }
                            }
                            else
                            {
                                DebugTrace.add(2,"c2s subtp err cmd[255] tp["+tp+"]");
                            }
                            break;
                        case 35:
                        case 36:
                            break;
                        case 37:
                            // achiveid must fit in 8 bits (0–255).
                            bit_ary.write_uint(achiveid,8);
                            break;
                        case 38:
                            if(subtp>0)
                            {
                                bit_ary.write_uint(subtp,4);
                                if (subtp == 1){
                                    // ltpid uses 12 bits, fin_cnt 6 bits (0–63) and diff_lvl 4
                                    // bits (0–15).
                                    bit_ary.write_uint(ltpid,12);
                                    bit_ary.write_uint(fin_cnt,6);
                                    bit_ary.write_uint(diff_lvl,4);
                                    // cost_tp is optional here. A presence bit comes first, then 3
                                    // bits (0–7).
                                    if(cost_tp>-9999999)
                                    {
                                        bit_ary.write_bool(true);
                                        bit_ary.write_uint((uint)cost_tp,3);
                                    } else {
                                        bit_ary.write_bool(false);
                                    }
                                }
                                else
                                if (subtp == 2){
                                    bit_ary.write_uint(ltpid,12);
                                }
                            }
                            else
                            {
                                DebugTrace.add(2,"c2s subtp err cmd[255] tp["+tp+"]");
                            }
                            break;
                        case 39:
                            if(subtp>0)
                            {
                                bit_ary.write_uint(subtp,4);
                                if (subtp == 1){
                                    // tpid and limit_price are ints cast to 16 bits, so each must
                                    // be 0–65535.
                                    bit_ary.write_uint((uint)tpid,16);
                                    bit_ary.write_uint((uint)limit_price,16);
                                }
                            }
                            else
                            {
                                DebugTrace.add(2,"c2s subtp err cmd[255] tp["+tp+"]");
                            }
                            break;
                        case 40:
                            // A null day_lst sends only a false bit. An empty list sends a true
                            // bit and a count of 0.
                            if(day_lst!= null)
                            {
                                bit_ary.write_bool(true);
                                int array_count = day_lst.Count;
                                // The count uses 3 bits, so at most 7 dates fit. For example, 2
                                // dates take 1 + 3 + 2×21 = 46 bits.
                                bit_ary.write_uint((uint)array_count,3);
                                for(int i=0; i<array_count; i++)
                                {
                                    c2s_ply_msg.day_lstC unit_lst = day_lst[i];
                                    bit_ary.write_uint(unit_lst.y,12);
                                    bit_ary.write_uint(unit_lst.mon,4);
                                    bit_ary.write_uint(unit_lst.d,5);
                                }
                            } else {
                                bit_ary.write_bool(false);
                            }
                            break;
                        case 41:
                            // Unlike tp 38, this cost_tp has no presence bit, so it must be set to
                            // 0–7. exp_tp uses 5 bits (0–31).
                            bit_ary.write_uint(exp_tp,5);
                            bit_ary.write_uint((uint)cost_tp,3);
                            break;
                        case 42:
                            break;
                        case 43:
                            if(subtp>0)
                            {
                                // From tp 43 on, several subtp fields use 3 bits (0–7) instead of
                                // 4.
                                bit_ary.write_uint(subtp,3);
                                if (subtp == 2){
                                    // cnt uses 7 bits (0–127).
                                    bit_ary.write_bool(isbnd);
                                    bit_ary.write_uint(cnt,7);
                                }
                            }
                            else
                            {
                                DebugTrace.add(2,"c2s subtp err cmd[255] tp["+tp+"]");
                            }
                            break;
                        case 44:
                            if(subtp>0)
                            {
                                bit_ary.write_uint(subtp,3);
                                if (subtp == 1){
                                    // add_time_id and buy_cnt each use 8 bits (0–255).
                                    bit_ary.write_uint(add_time_id,8);
                                    bit_ary.write_uint(buy_cnt,8);
                                }
                            }
                            else
                            {
                                DebugTrace.add(2,"c2s subtp err cmd[255] tp["+tp+"]");
                            }
                            break;
                        case 45:
                            if(subtp>0)
                            {
                                bit_ary.write_uint(subtp,3);
                                if (subtp == 1){
                                    // Subtypes 1 and 2 both send a 3-bit type.
                                    bit_ary.write_uint(type,3);
                                }else
                                if (subtp == 2){
                                    bit_ary.write_uint(type,3);
                                }
                            }
                            break;
                        case 46:
                            if(subtp>0)
                            {
                                bit_ary.write_uint(subtp,3);
                                if (subtp == 1){
                                }else
                                if (subtp == 2){
                                }
                            }
                            break;
                        case 47:
                            // monid uses 32 bits and is followed by the optional bslvl bit pair.
                            bit_ary.write_uint(monid,32);
                            if(bslvl!= null)
                            {
                                bit_ary.write_bool(true);
                                bit_ary.write_bool(bslvl._bool);
                            } else {
                                bit_ary.write_bool(false);
                            }
                            break;
                        case 48:
                            if(subtp>0)
                            {
                                // subtp here goes in 2 bits, so only 1–3 fit.
                                bit_ary.write_uint(subtp,2);
                                if (subtp == 1){
                                }else
                                if (subtp == 2){
                                }else
                                if (subtp == 3){
                                }
                            }
                            else
                            {
                                DebugTrace.add(2,"c2s subtp err cmd[255] tp["+tp+"]");
                            }
                            break;
                        case 57:
                            if(subtp>0)
                            {
                                bit_ary.write_uint(subtp,3);
                                if (subtp == 1){
                                    // answertype uses 2 bits (0–3) in every subtp of tp 57.
                                    bit_ary.write_uint(answertype,2);
                                }
                                else
                                if (subtp == 2){
                                    bit_ary.write_uint(answertype,2);
                                }
                                else
                                if (subtp == 3){
                                    // subtp 3 adds a full 32-bit id and a 3-bit flag after
                                    // answertype.
                                    bit_ary.write_uint(answertype,2);
                                    bit_ary.write_uint(id,32);
                                    bit_ary.write_uint(flag,3);
                                }
                                else
                                if (subtp == 4){
                                    bit_ary.write_uint(answertype,2);
                                }
                            }
                            else
                            {
                                DebugTrace.add(2,"c2s subtp err cmd[255] tp["+tp+"]");
                            }
                            break;
                        case 58:
                            // cid uses 24 bits (0–16777215) and clid uses 20 bits (0–1048575).
                            bit_ary.write_uint(cid,24);
                            bit_ary.write_uint(clid,20);
                            break;
                        case 59:
                            bit_ary.write_uint(cid,24);
                            break;
                        case 60:
                            // id uses 24 bits here, while other actions send it in 6, 8, 12, 16 or
                            // 32 bits.
                            bit_ary.write_uint(id,24);
                            break;
                        case 63:
                            if(subtp>0)
                            {
                                bit_ary.write_uint(subtp,2);
                            }
                            else
                            {
                                DebugTrace.add(2,"c2s subtp err cmd[255] tp["+tp+"]");
                            }
                            break;
                        case 64:
                            if(subtp>0)
                            {
                                // subtp uses 3 bits. subtp 2 adds nobtp in 4 bits (0–15).
                                bit_ary.write_uint(subtp,3);
                                if (subtp == 2){
                                    bit_ary.write_uint(nobtp,4);
                                }
                            }
                            else
                            {
                                DebugTrace.add(2,"c2s subtp err cmd[255] tp["+tp+"]");
                            }
                            break;
                        case 66:
                            if(subtp>0)
                            {
                                bit_ary.write_uint(subtp,2);
                                if (subtp == 1){
                                    // Here a ltpid of 0, not a sentinel, means absent and sends a
                                    // false bit.
                                    if(ltpid>0)
                                    {
                                        bit_ary.write_bool(true);
                                        bit_ary.write_uint(ltpid,12);
                                    } else {
                                        bit_ary.write_bool(false);
                                    }
                                }else
                                if (subtp == 2){
                                    if(ltpid>0)
                                    {
                                        bit_ary.write_bool(true);
                                        bit_ary.write_uint(ltpid,12);
                                    } else {
                                        bit_ary.write_bool(false);
                                    }
                                    // id uses only 6 bits here (0–63).
                                    bit_ary.write_uint(id,6);
                                }
                            }
                            // The bslvl presence bit is written for every subtp, including 0.
                            if(bslvl!= null)
                            {
                                bit_ary.write_bool(true);
                                bit_ary.write_bool(bslvl._bool);
                            } else {
                                bit_ary.write_bool(false);
                            }
                            break;
                        case 67:
                            // Each card string is sent behind its own presence bit. An empty
                            // string sends only a false bit.
                            if(cardid != string.Empty)
                            {
                                bit_ary.write_bool(true);
                                bit_ary.write_str(cardid);
                            } else {
                                bit_ary.write_bool(false);
                            }
                            if(itmcard != string.Empty)
                            {
                                bit_ary.write_bool(true);
                                bit_ary.write_str(itmcard);
                            } else {
                                bit_ary.write_bool(false);
                            }
                            break;
                        case 72:
                            if(subtp>0)
                            {
                                bit_ary.write_uint(subtp,3);
                                if (subtp == 1){
                                }
                                else
                                if (subtp == 2){
                                    bit_ary.write_uint(id,8);
                                    // ques goes out only with one or more entries. It sends a
                                    // 6-bit count, then a 6-bit id and a 4-bit choice for each
                                    // entry.
                                    if(ques!= null && ques.Count>0)
                                    {
                                        int array_count = ques.Count;
                                        bit_ary.write_uint((uint)array_count,6);
                                        for(int i=0; i<array_count; i++)
                                        {
                                            bit_ary.write_uint(ques[i].id,6);
                                            bit_ary.write_uint(ques[i].choice,4);
                                        }
                                    }
                                }
                                else
                                if (subtp == 3){
                                    bit_ary.write_uint(id,8);
                                }
                            }
                            else
                            {
                                DebugTrace.add(2,"c2s subtp err cmd[255] tp["+tp+"]");
                            }
                            break;
                        case 76:
                            if(subtp>0)
                            {
                                bit_ary.write_uint(subtp,3);
                            }
                            break;
                        case 77:
                            // self_level_iid uses the full 32 bits here, against 14 bits under tp
                            // 28.
                            bit_ary.write_uint(self_level_iid,32);
                            break;
                        case 78:
                            if(subtp>0)
                            {
                                bit_ary.write_uint(subtp,4);
                            }
                            else
                            {
                                DebugTrace.add(2,"c2s subtp err cmd[255] tp["+tp+"]");
                            }
                            break;
                        case 89:
                            if(subtp>0)
                            {
                                bit_ary.write_uint(subtp,4);
                                if (subtp == 2){
                                    bit_ary.write_uint(id,12);
                                }
                                else
                                if (subtp == 4){
                                    bit_ary.write_uint(id,12);
                                }
                                else
                                if (subtp == 5){
                                    bit_ary.write_uint(id,12);
                                }
                            }
                            break;
                        case 90:
                            if(subtp>0)
                            {
                                bit_ary.write_uint(subtp,4);
                                if (subtp == 1){
                                    bit_ary.write_uint(ltpid,12);
                                }
                                else
                                if (subtp == 2){
                                }
                                else
                                if (subtp == 3){
                                }
                            }
                            break;
                        case 105:
                            if(subtp>0)
                            {
                                bit_ary.write_uint(subtp,4);
                                if (subtp == 1){
                                }
                                else
                                if (subtp == 2)
                                {
                                    // id and cnt each use 16 bits (0–65535).
                                    bit_ary.write_uint(id,16);
                                    bit_ary.write_uint(cnt,16);
                                    // onekey and blvl are optional. Each sends a presence bit,
                                    // then 2 bits when set.
                                    if(onekey>-9999999)
                                    {
                                        bit_ary.write_bool(true);
                                        bit_ary.write_uint((uint)onekey,2);
                                    } else {
                                        bit_ary.write_bool(false);
                                    }
                                    if(blvl>-9999999)
                                    {
                                        bit_ary.write_bool(true);
                                        bit_ary.write_uint((uint)blvl,2);
                                    } else {
                                        bit_ary.write_bool(false);
                                    }
                                }
                                else
                                if (subtp == 3){
                                    // subtp 3 sends only the optional blvl.
                                    if(blvl>-9999999)
                                    {
                                        bit_ary.write_bool(true);
                                        bit_ary.write_uint((uint)blvl,2);
                                    } else {
                                        bit_ary.write_bool(false);
                                    }
                                }
                            }
                            else
                            {
                                DebugTrace.add(2,"c2s subtp err cmd[255] tp["+tp+"]");
                            }
                            break;
                        case 106:
                            // subtp is written without a guard, in 4 bits.
                            bit_ary.write_uint(subtp,4);
                            break;
                }
            }
            else
            {
                // With tp unset, the body stays empty and only the command byte goes out.
                DebugTrace.add(2,"c2s tp err cmd[255]");
            }
            // The command byte goes first, then the packed body bytes as reported by
            // get_byte_size.
            MemoryStream ms1 = new MemoryStream();
            // GetBytes returns 4 bytes, of which only the first is written. On a little-endian
            // platform that is the low byte, so the value must stay at or below 255.
            byte[] head1 = BitConverter.GetBytes(255);
            ms1.Write(head1, 0, 1);
            ms1.Write(bit_ary.byte_ary, 0, (int)bit_ary.get_byte_size());
            head1 = ms1.ToArray();
            // The length counts the two header bytes written here plus the command byte and body.
            // For example, a 3-byte body gives 2 + 1 + 3 = 6.
            ms.WriteBytes((UInt16)make_rpc_pkg_header((UInt32)(head1.Length + 2), 0));
            ms.WriteBytes(head1);
            return ms.OutByte();
        }

        /// <summary>
        /// Nothing is read from buff; the same instance is returned.
        /// </summary>
        public override Iclient_requst readbyte(BitsArray buff)
        {
            return this;
        }
    }
}
}

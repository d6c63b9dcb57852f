/*
 * Builds the binary request packets for team, room, trade, quickbar and mail actions, one class
 * per request. Each class is tagged with MessagePortalAttribute and its constructor stores the
 * same ProtocolRpcCode in msg_type_. writebyte packs the public fields into a BitsArray, puts a
 * single leading byte in front, and prefixes a ushort header from make_rpc_pkg_header with
 * ECLIENT_REQST. It then returns the bytes collected in the inherited ms stream. Callers set the
 * public fields before calling writebyte, because the order and width of the packed fields is the
 * wire layout. readbyte parses nothing in any class; it defers to the base and returns the
 * instance unchanged.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Reflection.Emit;
using NetSocket.Request;
namespace NetSocket.Request
{
    /// <summary>
    /// Invite request: a 24-bit cid, then a presence bit, and only when that bit is set a 12-bit
    /// ltpid and an 8-bit ldiff. The leading byte is 125.
    /// </summary>
    [MessagePortalAttribute((ushort)ProtocolRpcCode.c_invite_join_team)]
    public class c2s_invite_join_team : Protocol_base
    {
        /// <summary>
        /// Same code as the attribute and the constructor, but readable without an instance; keep
        /// all three in step when the code changes.
        /// </summary>
        public const ushort t_msg_type = (ushort)ProtocolRpcCode.c_invite_join_team;

        public uint cid;

        /// <summary>
        /// -9999999 marks the field as unset. writebyte tests only ltpid, so ldiff goes out only
        /// together with it, and ldiff's own default is never checked.
        /// </summary>
        public int ltpid = -9999999;

        public int ldiff = -9999999;

        public c2s_invite_join_team()
        {
            // Sets the inherited msg_type_ so an instance carries the same code as t_msg_type.
            base.msg_type_ = (ushort)ProtocolRpcCode.c_invite_join_team;

        }
        public override byte[] writebyte()
        {
            // The base step runs first, before the header and body go into ms; its return value is
            // discarded.
            base.writebyte();
            BitsArray bit = new BitsArray();
            // A 24-bit field holds 0..16777215, so larger cid values do not fit the layout.
            bit.write_uint((uint)cid, 24);
            // Any value above the sentinel counts as set, including other negative numbers, which
            // the uint cast turns into large unsigned values. Example: ltpid 300 and ldiff 2 give
            // bits 1, then 300 in 12 bits, then 2 in 8 bits after the cid.
            if (ltpid > -9999999)
            {
                bit.write_bool(true);
                bit.write_uint((uint)ltpid, 12);
                bit.write_uint((uint)ldiff, 8);
            }
            else
                bit.write_bool(false);

            MemoryStream data_ms = new MemoryStream();
            // BitConverter.GetBytes returns four bytes in host byte order and only the first is
            // written, so the body starts with one byte; on little-endian hosts that byte is 125.
            byte[] data_msg = System.BitConverter.GetBytes(125);
            data_ms.Write(data_msg, 0, 1);
            // Copies only get_byte_size() bytes from byte_ary, so unused capacity in the array is
            // not sent.
            data_ms.Write(bit.byte_ary, 0, (int)bit.get_byte_size());

            // data_msg is now the leading byte plus the packed fields. The header below is given
            // this length plus 2, matching the two bytes of the ushort header that precedes the
            // body. Example: if the packed fields take 5 bytes, data_msg is 6 bytes and the header
            // is built from length 8.
            data_msg = data_ms.ToArray();
            //写入包头
            ms.WriteBytes((ushort)Protocol_base.make_rpc_pkg_header(((uint)(data_msg.Length + 2)), (uint)((ushort)ProtocolRequstCode.ECLIENT_REQST)));
            //写入包体
            ms.WriteBytes(data_msg);
            // Returns everything written to ms: the header first, then the body.
            return ms.OutByte();
        }

        /// <summary>
        /// No field of this class is read from buff. The call only defers to the base and returns
        /// the same instance, so cid, ltpid and ldiff keep the values they already held.
        /// </summary>
        public override Iclient_requst readbyte(BitsArray buff)
        {
            base.readbyte(buff);
            return this;
        }

    }

    /// <summary>
    /// Cancel request: the body is the leading byte 126 followed by a single 24-bit cid.
    /// </summary>
    [MessagePortalAttribute((ushort)ProtocolRpcCode.c_sign_cel_join_team)]
    public class c2s_cancel_invite_join_team : Protocol_base
    {
        public const ushort t_msg_type = (ushort)ProtocolRpcCode.c_sign_cel_join_team;

        public uint cid;

        public c2s_cancel_invite_join_team()
        {
            base.msg_type_ = (ushort)ProtocolRpcCode.c_sign_cel_join_team;

        }
        public override byte[] writebyte()
        {
            base.writebyte();
            BitsArray bit = new BitsArray();

            bit.write_uint((uint)cid, 24);



            MemoryStream data_ms = new MemoryStream();
            byte[] data_msg = System.BitConverter.GetBytes(126);
            data_ms.Write(data_msg, 0, 1);
            // With only a 24-bit cid, the bit stream holds exactly three bytes of payload data
            // before any padding BitsArray adds.
            data_ms.Write(bit.byte_ary, 0, (int)bit.get_byte_size());

            data_msg = data_ms.ToArray();
            //写入包头
            ms.WriteBytes((ushort)Protocol_base.make_rpc_pkg_header(((uint)(data_msg.Length + 2)), (uint)((ushort)ProtocolRequstCode.ECLIENT_REQST)));
            //写入包体
            ms.WriteBytes(data_msg);
            return ms.OutByte();
        }

        public override Iclient_requst readbyte(BitsArray buff)
        {
            base.readbyte(buff);
            return this;
        }

    }

    /// <summary>
    /// Confirm request: a 24-bit cid followed by one bit for cofirmed, 25 bits in all, behind the
    /// leading byte 127.
    /// </summary>
    [MessagePortalAttribute((ushort)ProtocolRpcCode.cs_cofirm_invite_join_team)]
    public class c2s_cofirm_invite_join_team : Protocol_base
    {

        public const ushort t_msg_type = (ushort)ProtocolRpcCode.cs_cofirm_invite_join_team;

        public uint cid;

        public bool cofirmed;

        public c2s_cofirm_invite_join_team()
        {
            base.msg_type_ = (ushort)ProtocolRpcCode.cs_cofirm_invite_join_team;

        }
        public override byte[] writebyte()
        {
            base.writebyte();
            BitsArray bit = new BitsArray();

            bit.write_uint((uint)cid, 24);
            // The bool sits directly after the cid with no flag of its own; true and false both
            // occupy one bit.
            bit.write_bool(cofirmed);

            MemoryStream data_ms = new MemoryStream();
            byte[] data_msg = System.BitConverter.GetBytes(127);
            data_ms.Write(data_msg, 0, 1);
            data_ms.Write(bit.byte_ary, 0, (int)bit.get_byte_size());

            data_msg = data_ms.ToArray();
            //写入包头
            ms.WriteBytes((ushort)Protocol_base.make_rpc_pkg_header(((uint)(data_msg.Length + 2)), (uint)((ushort)ProtocolRequstCode.ECLIENT_REQST)));
            //写入包体
            ms.WriteBytes(data_msg);
            return ms.OutByte();
        }

        public override Iclient_requst readbyte(BitsArray buff)
        {
            base.readbyte(buff);
            return this;
        }

    }

    /// <summary>
    /// Publish request with leading byte 128: a 2-bit pub, an optional ltpid/ldiff pair, and then
    /// teaminfo.
    /// </summary>
    [MessagePortalAttribute((ushort)ProtocolRpcCode.c_publish_teamh)]
    public class c2s_publish_team : Protocol_base
    {

        public const ushort t_msg_type = (ushort)ProtocolRpcCode.c_publish_teamh;
        /// <summary>
        /// pub is written in 2 bits, so only 0..3 fit.
        /// </summary>
        public uint pub;
        public uint ltpid;
        public uint ldiff;
        public string teaminfo;
        public c2s_publish_team()
        {
            base.msg_type_ = (ushort)ProtocolRpcCode.c_publish_teamh;

        }
        public override byte[] writebyte()
        {
            base.writebyte();
            BitsArray bit = new BitsArray();

            bit.write_uint((uint)pub, 2);
            // Here ltpid is a uint, so 0 rather than a sentinel means absent. ldiff is sent only
            // when ltpid is nonzero.
            if (ltpid > 0)
            {
                bit.write_bool(true);
                bit.write_uint((uint)ltpid, 12);
                bit.write_uint((uint)ldiff, 8);
            }
            else
                bit.write_bool(false);

            // teaminfo has no presence flag, so it always comes after the optional pair.
            bit.write_str(teaminfo);

            MemoryStream data_ms = new MemoryStream();
            byte[] data_msg = System.BitConverter.GetBytes(128);
            data_ms.Write(data_msg, 0, 1);
            data_ms.Write(bit.byte_ary, 0, (int)bit.get_byte_size());

            data_msg = data_ms.ToArray();
            //写入包头
            ms.WriteBytes((ushort)Protocol_base.make_rpc_pkg_header(((uint)(data_msg.Length + 2)), (uint)((ushort)ProtocolRequstCode.ECLIENT_REQST)));
            //写入包体
            ms.WriteBytes(data_msg);
            return ms.OutByte();
        }

        public override Iclient_requst readbyte(BitsArray buff)
        {
            base.readbyte(buff);
            return this;
        }

    }

    /// <summary>
    /// Kick request: the leading byte 129 and a 24-bit cid.
    /// </summary>
    [MessagePortalAttribute((ushort)ProtocolRpcCode.c_kick_team_member)]
    public class c2s_kick_team_member : Protocol_base
    {
        public const ushort t_msg_type = (ushort)ProtocolRpcCode.c_kick_team_member;

        public uint cid;

        public c2s_kick_team_member()
        {
            base.msg_type_ = (ushort)ProtocolRpcCode.c_kick_team_member;

        }
        public override byte[] writebyte()
        {
            base.writebyte();
            BitsArray bit = new BitsArray();

            bit.write_uint((uint)cid, 24);



            MemoryStream data_ms = new MemoryStream();
            byte[] data_msg = System.BitConverter.GetBytes(129);
            data_ms.Write(data_msg, 0, 1);
            data_ms.Write(bit.byte_ary, 0, (int)bit.get_byte_size());

            data_msg = data_ms.ToArray();
            //写入包头
            ms.WriteBytes((ushort)Protocol_base.make_rpc_pkg_header(((uint)(data_msg.Length + 2)), (uint)((ushort)ProtocolRequstCode.ECLIENT_REQST)));
            //写入包体
            ms.WriteBytes(data_msg);
            return ms.OutByte();
        }

        public override Iclient_requst readbyte(BitsArray buff)
        {
            base.readbyte(buff);
            return this;
        }

    }


    /// <summary>
    /// The layout is the same as the kick request; the leading byte 130 is the only byte that
    /// differs in the body.
    /// </summary>
    [MessagePortalAttribute((ushort)ProtocolRpcCode.c_change_team_leader)]
    public class c2s_change_team_leader : Protocol_base
    {
        public const ushort t_msg_type = (ushort)ProtocolRpcCode.c_change_team_leader;

        public uint cid;

        public c2s_change_team_leader()
        {
            base.msg_type_ = (ushort)ProtocolRpcCode.c_change_team_leader;

        }
        public override byte[] writebyte()
        {
            base.writebyte();
            BitsArray bit = new BitsArray();

            bit.write_uint((uint)cid, 24);



            MemoryStream data_ms = new MemoryStream();
            byte[] data_msg = System.BitConverter.GetBytes(130);
            data_ms.Write(data_msg, 0, 1);
            data_ms.Write(bit.byte_ary, 0, (int)bit.get_byte_size());

            data_msg = data_ms.ToArray();
            //写入包头
            ms.WriteBytes((ushort)Protocol_base.make_rpc_pkg_header(((uint)(data_msg.Length + 2)), (uint)((ushort)ProtocolRequstCode.ECLIENT_REQST)));
            //写入包体
            ms.WriteBytes(data_msg);
            return ms.OutByte();
        }

        public override Iclient_requst readbyte(BitsArray buff)
        {
            base.readbyte(buff);
            return this;
        }

    }

    /// <summary>
    /// Listing request with leading byte 131: two 8-bit indexes, then two optional fields, each
    /// behind its own presence bit.
    /// </summary>
    [MessagePortalAttribute((ushort)ProtocolRpcCode.c_get_pubed_team)]
    public class c2s_get_pubed_team : Protocol_base
    {

        public const ushort t_msg_type = (ushort)ProtocolRpcCode.c_get_pubed_team;
        public uint idx_begim;
        public uint idx_end;
        public uint ltpid;
        public uint nearteam;
        public c2s_get_pubed_team()
        {
            base.msg_type_ = (ushort)ProtocolRpcCode.c_get_pubed_team;

        }
        public override byte[] writebyte()
        {
            base.writebyte();
            BitsArray bit = new BitsArray();

            // Both indexes are 8 bits wide, so each must be 0..255.
            bit.write_uint((uint)idx_begim, 8);
            bit.write_uint((uint)idx_end, 8);
            // The ltpid field is written only when it is nonzero, in 12 bits (0..4095).
            if (ltpid > 0)
            {
                bit.write_bool(true);
                bit.write_uint((uint)ltpid, 12);
            }
            else
                bit.write_bool(false);

            if (nearteam > 0)
            {
                bit.write_bool(true);
                // nearteam is written in a single bit after its flag. Of the positive values only
                // 1 fits, so nearteam = 1 yields the two bits 1, 1, and nearteam = 0 yields a
                // single 0.
                bit.write_uint((uint)nearteam, 1);
            }
            else
                bit.write_bool(false);


            MemoryStream data_ms = new MemoryStream();
            byte[] data_msg = System.BitConverter.GetBytes(131);
            data_ms.Write(data_msg, 0, 1);
            data_ms.Write(bit.byte_ary, 0, (int)bit.get_byte_size());

            data_msg = data_ms.ToArray();
            //写入包头
            ms.WriteBytes((ushort)Protocol_base.make_rpc_pkg_header(((uint)(data_msg.Length + 2)), (uint)((ushort)ProtocolRequstCode.ECLIENT_REQST)));
            //写入包体
            ms.WriteBytes(data_msg);
            return ms.OutByte();
        }

        public override Iclient_requst readbyte(BitsArray buff)
        {
            base.readbyte(buff);
            return this;
        }
    }

    /// <summary>
    /// Disband request has no fields: the body is the leading byte 132 plus whatever an empty
    /// BitsArray reports through get_byte_size.
    /// </summary>
    [MessagePortalAttribute((ushort)ProtocolRpcCode.c_disband_team)]
    public class c2s_dismiss_team : Protocol_base
    {
        public const ushort t_msg_type = (ushort)ProtocolRpcCode.c_disband_team;
        public c2s_dismiss_team()
        {
            base.msg_type_ = (ushort)ProtocolRpcCode.c_disband_team;

        }
        public override byte[] writebyte()
        {
            base.writebyte();
            BitsArray bit = new BitsArray();

            MemoryStream data_ms = new MemoryStream();
            byte[] data_msg = System.BitConverter.GetBytes(132);
            data_ms.Write(data_msg, 0, 1);
            data_ms.Write(bit.byte_ary, 0, (int)bit.get_byte_size());

            data_msg = data_ms.ToArray();
            //写入包头
            ms.WriteBytes((ushort)Protocol_base.make_rpc_pkg_header(((uint)(data_msg.Length + 2)), (uint)((ushort)ProtocolRequstCode.ECLIENT_REQST)));
            //写入包体
            ms.WriteBytes(data_msg);
            return ms.OutByte();
        }

        public override Iclient_requst readbyte(BitsArray buff)
        {
            base.readbyte(buff);
            return this;
        }

    }

    /// <summary>
    /// Roll request with leading byte 133: a 20-bit id (0..1048575) and then one bit for giveup.
    /// </summary>
    [MessagePortalAttribute((ushort)ProtocolRpcCode.c_team_roll_dpitm)]
    public class c2s_team_roll_dpitm : Protocol_base
    {
        public const ushort t_msg_type = (ushort)ProtocolRpcCode.c_team_roll_dpitm;
        public uint id;
        public bool giveup;
        public c2s_team_roll_dpitm()
        {
            base.msg_type_ = (ushort)ProtocolRpcCode.c_team_roll_dpitm;
        }
        public override byte[] writebyte()
        {
            base.writebyte();
            BitsArray bit = new BitsArray();

            bit.write_uint((uint)id, 20);
            bit.write_bool(giveup);

            MemoryStream data_ms = new MemoryStream();
            byte[] data_msg = System.BitConverter.GetBytes(133);
            data_ms.Write(data_msg, 0, 1);
            data_ms.Write(bit.byte_ary, 0, (int)bit.get_byte_size());

            data_msg = data_ms.ToArray();
            //写入包头
            ms.WriteBytes((ushort)Protocol_base.make_rpc_pkg_header(((uint)(data_msg.Length + 2)), (uint)((ushort)ProtocolRequstCode.ECLIENT_REQST)));
            //写入包体
            ms.WriteBytes(data_msg);
            return ms.OutByte();
        }

        public override Iclient_requst readbyte(BitsArray buff)
        {
            base.readbyte(buff);
            return this;
        }

    }

    /// <summary>
    /// Member info request with leading byte 134 and an optional 24-bit cid.
    /// </summary>
    [MessagePortalAttribute((ushort)ProtocolRpcCode.c_get_member_info)]
    public class c2s_get_member_info : Protocol_base
    {
        public const ushort t_msg_type = (ushort)ProtocolRpcCode.c_get_member_info;
        public uint cid;
        public c2s_get_member_info()
        {
            base.msg_type_ = (ushort)ProtocolRpcCode.c_get_member_info;
        }
        public override byte[] writebyte()
        {

            base.writebyte();
            BitsArray bit = new BitsArray();

            // When cid is 0 nothing is written, not even a false bit, so the bit stream is either
            // a 1 followed by cid or empty.
            if (cid > 0)
            {
                bit.write_bool(true);
                bit.write_uint((uint)cid, 24);
            }

            MemoryStream data_ms = new MemoryStream();
            byte[] data_msg = System.BitConverter.GetBytes(134);
            data_ms.Write(data_msg, 0, 1);
            data_ms.Write(bit.byte_ary, 0, (int)bit.get_byte_size());

            data_msg = data_ms.ToArray();
            //写入包头
            ms.WriteBytes((ushort)Protocol_base.make_rpc_pkg_header(((uint)(data_msg.Length + 2)), (uint)((ushort)ProtocolRequstCode.ECLIENT_REQST)));
            //写入包体
            ms.WriteBytes(data_msg);
            return ms.OutByte();
        }

        public override Iclient_requst readbyte(BitsArray buff)
        {
            base.readbyte(buff);
            return this;
        }

    }

    /// <summary>
    /// Room request with leading byte 135. tp selects which fields follow it, and each branch
    /// writes its own layout.
    /// </summary>
    [MessagePortalAttribute((ushort)ProtocolRpcCode.c_room_operate)]
    public class c2s_room_operate : Protocol_base
    {
        public const ushort t_msg_type = (ushort)ProtocolRpcCode.c_room_operate;
        public uint tp;
        public uint room;
        public uint par;
        /// <summary>
        /// rid is sent for tp 2 with a presence flag and for tp 5 without one.
        /// </summary>
        public uint rid;
        public uint cid;
        public uint bpt;//不为空，则只在这个平台中找
        /// <summary>
        /// passwdkey is used only by tp 4, where it is optional, and by tp 5, where it is always
        /// written.
        /// </summary>
        public string passwdkey;
        public bool ready;
        public c2s_room_operate()
        {
            base.msg_type_ = (ushort)ProtocolRpcCode.c_room_operate;
        }
        public override byte[] writebyte()
        {

            base.writebyte();
            BitsArray bit = new BitsArray();
            // tp 0 writes nothing, leaving only the leading byte. tp takes 4 bits (1..15). Values
            // 6, 8 and 9..15 send tp alone, because no branch adds fields for them.
            if (tp > 0)
            {

                bit.write_uint((uint)tp, 4);
                if (tp == 1)//创建房间
                {
                    // tp 1 and tp 3 share the same layout: a 4-bit room (0..15), then a flag and a
                    // 24-bit par only when par is nonzero.
                    bit.write_uint((uint)room, 4);
                    if (par > 0)
                    {
                        bit.write_bool(true);
                        bit.write_uint((uint)par, 24);
                    }
                    else
                    {
                        bit.write_bool(false);
                    }

                }
                else if (tp == 2)//申请加入
                {
                    // tp 2 sends rid and cid, each as a presence bit plus 24 bits. Example: rid 5
                    // and cid 0 give 2 in 4 bits, then 1, then 5 in 24 bits, then 0, for 30 bits
                    // in all.
                    if (rid > 0)
                    {
                        bit.write_bool(true);
                        bit.write_uint((uint)rid, 24);
                    }
                    else
                    {
                        bit.write_bool(false);
                    }

                    if (cid > 0)
                    {
                        bit.write_bool(true);
                        bit.write_uint((uint)cid, 24);
                    }
                    else
                    {
                        bit.write_bool(false);
                    }
                }
                else if (tp == 3)//直接加入
                {
                    bit.write_uint((uint)room, 4);
                    if (par > 0)
                    {
                        bit.write_bool(true);
                        bit.write_uint((uint)par, 24);
                    }
                    else
                    {
                        bit.write_bool(false);
                    }

                }
                else if (tp == 4)//请求开始
                {
                    // For tp 4, bpt takes a full 32 bits behind its flag and is left out when it
                    // is 0.
                    if (bpt > 0)
                    {
                        bit.write_bool(true);
                        bit.write_uint((uint)bpt, 32);
                    }
                    else
                    {
                        bit.write_bool(false);
                    }
                    // Uses the IsNullOrEmpty extension on passwdkey, so a null or empty key sends
                    // only a false bit.
                    if (!passwdkey.IsNullOrEmpty())
                    {
                        bit.write_bool(true);
                        bit.write_str(passwdkey);
                    }
                    else
                    {
                        bit.write_bool(false);
                    }
                }
                else if (tp == 5)//确认加入请求
                {

                    // tp 5 writes rid and passwdkey with no presence flags, unlike tp 2 and tp 4,
                    // so both always take part in the layout.
                    bit.write_uint((uint)rid, 24);
                    bit.write_str(passwdkey);
                }
                else if (tp == 6)
                {
                }
                else if (tp == 7)//准备
                {
                    // tp 7 adds a single bit for ready after tp.
                    bit.write_bool(ready);
                }
                else if (tp == 8)
                {
                }

            }

            MemoryStream data_ms = new MemoryStream();
            byte[] data_msg = System.BitConverter.GetBytes(135);
            data_ms.Write(data_msg, 0, 1);
            data_ms.Write(bit.byte_ary, 0, (int)bit.get_byte_size());

            data_msg = data_ms.ToArray();
            //写入包头
            ms.WriteBytes((ushort)Protocol_base.make_rpc_pkg_header(((uint)(data_msg.Length + 2)), (uint)((ushort)ProtocolRequstCode.ECLIENT_REQST)));
            //写入包体
            ms.WriteBytes(data_msg);
            return ms.OutByte();
        }

        public override Iclient_requst readbyte(BitsArray buff)
        {
            base.readbyte(buff);
            return this;
        }

    }

    /// <summary>
    /// Trade request: the leading byte 140 and a 24-bit cid.
    /// </summary>
    [MessagePortalAttribute((ushort)ProtocolRpcCode.c_trade_req)]
    public class c2s_trade_req : Protocol_base
    {

        public const ushort t_msg_type = (ushort)ProtocolRpcCode.c_trade_req;

        public uint cid;
        public c2s_trade_req()
        {
            base.msg_type_ = (ushort)ProtocolRpcCode.c_trade_req;
        }
        public override byte[] writebyte()
        {
            base.writebyte();
            BitsArray bit = new BitsArray();
            bit.write_uint((uint)cid, 24);

            MemoryStream data_ms = new MemoryStream();
            byte[] data_msg = System.BitConverter.GetBytes(140);
            data_ms.Write(data_msg, 0, 1);
            data_ms.Write(bit.byte_ary, 0, (int)bit.get_byte_size());

            data_msg = data_ms.ToArray();
            //写入包头
            ms.WriteBytes((ushort)Protocol_base.make_rpc_pkg_header(((uint)(data_msg.Length + 2)), (uint)((ushort)ProtocolRequstCode.ECLIENT_REQST)));
            //写入包体
            ms.WriteBytes(data_msg);
            return ms.OutByte();
        }

        public override Iclient_requst readbyte(BitsArray buff)
        {
            base.readbyte(buff);
            return this;
        }

    }

    /// <summary>
    /// Trade reply: a 24-bit cid and then one bit for confirm, behind the leading byte 142.
    /// </summary>
    [MessagePortalAttribute((ushort)ProtocolRpcCode.c_trade_req_confirm)]
    public class c2s_trade_req_confirm : Protocol_base
    {

        public const ushort t_msg_type = (ushort)ProtocolRpcCode.c_trade_req_confirm;

        public uint cid;
        public bool confirm;
        public c2s_trade_req_confirm()
        {
            base.msg_type_ = (ushort)ProtocolRpcCode.c_trade_req_confirm;
        }
        public override byte[] writebyte()
        {
            base.writebyte();
            BitsArray bit = new BitsArray();
            bit.write_uint((uint)cid, 24);
            bit.write_bool(confirm);
            MemoryStream data_ms = new MemoryStream();
            byte[] data_msg = System.BitConverter.GetBytes(142);
            data_ms.Write(data_msg, 0, 1);
            data_ms.Write(bit.byte_ary, 0, (int)bit.get_byte_size());

            data_msg = data_ms.ToArray();
            //写入包头
            ms.WriteBytes((ushort)Protocol_base.make_rpc_pkg_header(((uint)(data_msg.Length + 2)), (uint)((ushort)ProtocolRequstCode.ECLIENT_REQST)));
            //写入包体
            ms.WriteBytes(data_msg);
            return ms.OutByte();
        }

        public override Iclient_requst readbyte(BitsArray buff)
        {
            base.readbyte(buff);
            return this;
        }

    }

    /// <summary>
    /// Cancel has no fields; the body is only the leading byte 143 and the empty bit stream.
    /// </summary>
    [MessagePortalAttribute((ushort)ProtocolRpcCode.c_trade_cancel)]
    public class c2s_cancel_trade : Protocol_base
    {

        public const ushort t_msg_type = (ushort)ProtocolRpcCode.c_trade_cancel;

        public c2s_cancel_trade()
        {
            base.msg_type_ = (ushort)ProtocolRpcCode.c_trade_cancel;
        }
        public override byte[] writebyte()
        {
            base.writebyte();
            BitsArray bit = new BitsArray();

            MemoryStream data_ms = new MemoryStream();
            byte[] data_msg = System.BitConverter.GetBytes(143);
            data_ms.Write(data_msg, 0, 1);
            data_ms.Write(bit.byte_ary, 0, (int)bit.get_byte_size());

            data_msg = data_ms.ToArray();
            //写入包头
            ms.WriteBytes((ushort)Protocol_base.make_rpc_pkg_header(((uint)(data_msg.Length + 2)), (uint)((ushort)ProtocolRequstCode.ECLIENT_REQST)));
            //写入包体
            ms.WriteBytes(data_msg);
            return ms.OutByte();
        }

        public override Iclient_requst readbyte(BitsArray buff)
        {
            base.readbyte(buff);
            return this;
        }

    }


    /// <summary>
    /// Adds items and gold to a trade, with leading byte 144. gold comes first and the id list
    /// second, each behind its own presence bit.
    /// </summary>
    [MessagePortalAttribute((ushort)ProtocolRpcCode.c_trade_add_itm)]
    public class c2s_trade_add_itm : Protocol_base
    {

        public const ushort t_msg_type = (ushort)ProtocolRpcCode.c_trade_add_itm;
        public List<uint> addids;
        /// <summary>
        /// -9999999 marks gold as unset; any larger value, including other negatives, is sent.
        /// </summary>
        public int gold = -9999999;
        public c2s_trade_add_itm()
        {
            base.msg_type_ = (ushort)ProtocolRpcCode.c_trade_add_itm;
        }
        public override byte[] writebyte()
        {
            base.writebyte();
            BitsArray bit = new BitsArray();
            if (gold > -9999999)
            {
                bit.write_bool(true);
                // gold takes a full 32 bits, so the uint cast keeps every bit of a non-negative
                // int.
                bit.write_uint((uint)gold, 32);
            }
            else
                bit.write_bool(false);

            // A null list sends a single false bit. An empty list sends true and a count of 0, so
            // null and empty differ on the wire.
            if (addids != null)
            {
                bit.write_bool(true);
                // The count field is 7 bits (0..127), while the loop writes every entry. Count
                // must stay within 127 for the count field to describe what follows. Example: gold
                // unset and ids [7, 9] give 0, 1, 2 in 7 bits and two 32-bit ids, for 73 bits.
                bit.write_uint((uint)addids.Count, 7);
                for (int i = 0; i < addids.Count; i++)
                {
                    bit.write_uint((uint)addids[i], 32);
                }
            }
            else
            {
                bit.write_bool(false);
            }



            MemoryStream data_ms = new MemoryStream();
            byte[] data_msg = System.BitConverter.GetBytes(144);
            data_ms.Write(data_msg, 0, 1);
            data_ms.Write(bit.byte_ary, 0, (int)bit.get_byte_size());

            data_msg = data_ms.ToArray();
            //写入包头
            ms.WriteBytes((ushort)Protocol_base.make_rpc_pkg_header(((uint)(data_msg.Length + 2)), (uint)((ushort)ProtocolRequstCode.ECLIENT_REQST)));
            //写入包体
            ms.WriteBytes(data_msg);
            return ms.OutByte();
        }

        public override Iclient_requst readbyte(BitsArray buff)
        {
            base.readbyte(buff);
            return this;
        }

    }

    /// <summary>
    /// Lock request has no fields; only the leading byte 145 is sent in the body.
    /// </summary>
    [MessagePortalAttribute((ushort)ProtocolRpcCode.c_trade_cfm)]
    public class c2s_trade_lock : Protocol_base
    {

        public const ushort t_msg_type = (ushort)ProtocolRpcCode.c_trade_cfm;

        public c2s_trade_lock()
        {
            base.msg_type_ = (ushort)ProtocolRpcCode.c_trade_cfm;
        }
        public override byte[] writebyte()
        {
            base.writebyte();
            BitsArray bit = new BitsArray();


            MemoryStream data_ms = new MemoryStream();
            byte[] data_msg = System.BitConverter.GetBytes(145);
            data_ms.Write(data_msg, 0, 1);
            data_ms.Write(bit.byte_ary, 0, (int)bit.get_byte_size());

            data_msg = data_ms.ToArray();
            //写入包头
            ms.WriteBytes((ushort)Protocol_base.make_rpc_pkg_header(((uint)(data_msg.Length + 2)), (uint)((ushort)ProtocolRequstCode.ECLIENT_REQST)));
            //写入包体
            ms.WriteBytes(data_msg);
            return ms.OutByte();
        }

        public override Iclient_requst readbyte(BitsArray buff)
        {
            base.readbyte(buff);
            return this;
        }

    }

    /// <summary>
    /// Completes a trade with no fields; the body is the leading byte 147.
    /// </summary>
    [MessagePortalAttribute((ushort)ProtocolRpcCode.c_trade_done)]
    public class c2s_trade_done : Protocol_base
    {

        public const ushort t_msg_type = (ushort)ProtocolRpcCode.c_trade_done;


        public c2s_trade_done()
        {
            base.msg_type_ = (ushort)ProtocolRpcCode.c_trade_done;
        }
        public override byte[] writebyte()
        {
            base.writebyte();
            BitsArray bit = new BitsArray();



            MemoryStream data_ms = new MemoryStream();
            byte[] data_msg = System.BitConverter.GetBytes(147);
            data_ms.Write(data_msg, 0, 1);
            data_ms.Write(bit.byte_ary, 0, (int)bit.get_byte_size());

            data_msg = data_ms.ToArray();
            //写入包头
            ms.WriteBytes((ushort)Protocol_base.make_rpc_pkg_header(((uint)(data_msg.Length + 2)), (uint)((ushort)ProtocolRequstCode.ECLIENT_REQST)));
            //写入包体
            ms.WriteBytes(data_msg);
            return ms.OutByte();
        }

        public override Iclient_requst readbyte(BitsArray buff)
        {
            base.readbyte(buff);
            return this;
        }

    }


    /// <summary>
    /// Removes items from a trade with leading byte 148. The list uses the same layout as addids,
    /// with no gold field in front.
    /// </summary>
    [MessagePortalAttribute((ushort)ProtocolRpcCode.c_trade_rmv_itm)]
    public class c2s_trade_rmv_itm : Protocol_base
    {
        public const ushort t_msg_type = (ushort)ProtocolRpcCode.c_trade_rmv_itm;
        public List<uint> rmvids;
        public c2s_trade_rmv_itm()
        {
            base.msg_type_ = (ushort)ProtocolRpcCode.c_trade_rmv_itm;
        }
        public override byte[] writebyte()
        {
            base.writebyte();
            BitsArray bit = new BitsArray();

            if (rmvids != null)
            {

                bit.write_bool(true);
                // As with adding items, the count has 7 bits, so more than 127 ids cannot be
                // described by it.
                bit.write_uint((uint)rmvids.Count, 7);
                for (int i = 0; i < rmvids.Count; i++)
                {
                    bit.write_uint((uint)rmvids[i], 32);
                }
            }
            else
            {
                bit.write_bool(false);
            }



            MemoryStream data_ms = new MemoryStream();
            byte[] data_msg = System.BitConverter.GetBytes(148);
            data_ms.Write(data_msg, 0, 1);
            data_ms.Write(bit.byte_ary, 0, (int)bit.get_byte_size());

            data_msg = data_ms.ToArray();
            //写入包头
            ms.WriteBytes((ushort)Protocol_base.make_rpc_pkg_header(((uint)(data_msg.Length + 2)), (uint)((ushort)ProtocolRequstCode.ECLIENT_REQST)));
            //写入包体
            ms.WriteBytes(data_msg);
            return ms.OutByte();
        }

        public override Iclient_requst readbyte(BitsArray buff)
        {
            base.readbyte(buff);
            return this;
        }

    }

    /// <summary>
    /// Sends quickbar entries with leading byte 150.
    /// </summary>
    [MessagePortalAttribute((ushort)ProtocolRpcCode.c_commit_conf)]
    public class c2s_commit_conf : Protocol_base
    {

        public const ushort t_msg_type = (ushort)ProtocolRpcCode.c_commit_conf;
        public List<msg_quickbar> quickbar;
        public c2s_commit_conf()
        {
            base.msg_type_ = (ushort)ProtocolRpcCode.c_commit_conf;
        }
        public override byte[] writebyte()
        {
            base.writebyte();
            BitsArray bit = new BitsArray();

            // A null quickbar writes nothing at all, with no flag and no count, so only the
            // leading byte is sent. An empty list writes an 8-bit count of 0.
            int len = quickbar != null ? quickbar.Count : 0;
            if (quickbar != null)
            {
                // The count is 8 bits wide, so up to 255 entries can be described.
                bit.write_uint((uint)len, 8);
                for (int i = 0; i < len; i++)
                {
                    msg_quickbar cfg = quickbar[i];
                    // Each entry takes 60 bits: pos 8, linktp 4, id 32, tpid 16, in that order.
                    // Example: two entries give 8 + 2 × 60 = 128 bits.
                    bit.write_uint((uint)cfg.pos, 8);
                    bit.write_uint((uint)cfg.linktp, 4);
                    bit.write_uint((uint)cfg.id, 32);
                    bit.write_uint((uint)cfg.tpid, 16);
                }

            }

            MemoryStream data_ms = new MemoryStream();
            byte[] data_msg = System.BitConverter.GetBytes(150);
            data_ms.Write(data_msg, 0, 1);
            data_ms.Write(bit.byte_ary, 0, (int)bit.get_byte_size());

            data_msg = data_ms.ToArray();
            //写入包头
            ms.WriteBytes((ushort)Protocol_base.make_rpc_pkg_header(((uint)(data_msg.Length + 2)), (uint)((ushort)ProtocolRequstCode.ECLIENT_REQST)));
            //写入包体
            ms.WriteBytes(data_msg);
            return ms.OutByte();
        }

        public override Iclient_requst readbyte(BitsArray buff)
        {
            base.readbyte(buff);
            return this;
        }

    }


    /// <summary>
    /// Config request has no fields; the body is the leading byte 151.
    /// </summary>
    [MessagePortalAttribute((ushort)ProtocolRpcCode.c_get_conf)]
    public class c2s_get_conf : Protocol_base
    {

        public const ushort t_msg_type = (ushort)ProtocolRpcCode.c_get_conf;

        public c2s_get_conf()
        {
            base.msg_type_ = (ushort)ProtocolRpcCode.c_get_conf;
        }
        public override byte[] writebyte()
        {
            base.writebyte();
            BitsArray bit = new BitsArray();


            MemoryStream data_ms = new MemoryStream();
            byte[] data_msg = System.BitConverter.GetBytes(151);
            data_ms.Write(data_msg, 0, 1);
            data_ms.Write(bit.byte_ary, 0, (int)bit.get_byte_size());

            data_msg = data_ms.ToArray();
            //写入包头
            ms.WriteBytes((ushort)Protocol_base.make_rpc_pkg_header(((uint)(data_msg.Length + 2)), (uint)((ushort)ProtocolRequstCode.ECLIENT_REQST)));
            //写入包体
            ms.WriteBytes(data_msg);
            return ms.OutByte();
        }

        public override Iclient_requst readbyte(BitsArray buff)
        {
            base.readbyte(buff);
            return this;
        }

    }


    /// <summary>
    /// Mail list request with leading byte 152: an optional begin/cnt pair and an optional glbmail.
    /// </summary>
    [MessagePortalAttribute((ushort)ProtocolRpcCode.c_get_mail_list)]
    public class c2s_get_mail_list : Protocol_base
    {
        public const ushort t_msg_type = (ushort)ProtocolRpcCode.c_get_mail_list;
        /// <summary>
        /// cnt has no sentinel or flag of its own and is sent only when begin is set.
        /// </summary>
        public uint cnt;

        public int begin = -9999999;

        public int glbmail = -9999999;

        public c2s_get_mail_list()
        {
            base.msg_type_ = (ushort)ProtocolRpcCode.c_get_mail_list;
        }
        public override byte[] writebyte()
        {
            base.writebyte();
            BitsArray bit = new BitsArray();
            // begin gates both 8-bit values, so begin and cnt must each be 0..255. Example: begin
            // 0 and cnt 20 give 1, 0 in 8 bits, 20 in 8 bits.
            if (begin > -9999999)
            {
                bit.write_bool(true);
                bit.write_uint((uint)begin, 8);
                bit.write_uint((uint)cnt, 8);
            }
            else
            {
                bit.write_bool(false);
            }

            if (glbmail > -9999999)
            {
                bit.write_bool(true);
                // glbmail is 2 bits wide, so only 0..3 fit; the sentinel leaves just a false bit.
                bit.write_uint((uint)glbmail, 2);
            }
            else
            {
                bit.write_bool(false);
            }


            MemoryStream data_ms = new MemoryStream();
            byte[] data_msg = System.BitConverter.GetBytes(152);
            data_ms.Write(data_msg, 0, 1);
            data_ms.Write(bit.byte_ary, 0, (int)bit.get_byte_size());

            data_msg = data_ms.ToArray();
            //写入包头
            ms.WriteBytes((ushort)Protocol_base.make_rpc_pkg_header(((uint)(data_msg.Length + 2)), (uint)((ushort)ProtocolRequstCode.ECLIENT_REQST)));
            //写入包体
            ms.WriteBytes(data_msg);
            return ms.OutByte();
        }

        public override Iclient_requst readbyte(BitsArray buff)
        {
            base.readbyte(buff);
            return this;
        }

    }

    /// <summary>
    /// Mail read request with leading byte 153: a full 32-bit mailid, then an optional 2-bit
    /// glbmail.
    /// </summary>
    [MessagePortalAttribute((ushort)ProtocolRpcCode.c_get_mail)]
    public class c2s_get_mail : Protocol_base
    {
        public const ushort t_msg_type = (ushort)ProtocolRpcCode.c_get_mail;

        public uint mailid;

        public int glbmail = -9999999;

        public c2s_get_mail()
        {
            base.msg_type_ = (ushort)ProtocolRpcCode.c_get_mail;
        }
        public override byte[] writebyte()
        {
            base.writebyte();
            BitsArray bit = new BitsArray();

            bit.write_uint((uint)mailid, 32);
            if (glbmail > -9999999)
            {
                bit.write_bool(true);
                bit.write_uint((uint)glbmail, 2);
            }
            else
            {
                bit.write_bool(false);
            }


            MemoryStream data_ms = new MemoryStream();
            byte[] data_msg = System.BitConverter.GetBytes(153);
            data_ms.Write(data_msg, 0, 1);
            data_ms.Write(bit.byte_ary, 0, (int)bit.get_byte_size());

            data_msg = data_ms.ToArray();
            //写入包头
            ms.WriteBytes((ushort)Protocol_base.make_rpc_pkg_header(((uint)(data_msg.Length + 2)), (uint)((ushort)ProtocolRequstCode.ECLIENT_REQST)));
            //写入包体
            ms.WriteBytes(data_msg);
            return ms.OutByte();
        }

        public override Iclient_requst readbyte(BitsArray buff)
        {
            base.readbyte(buff);
            return this;
        }

    }



    /// <summary>
    /// Same layout as the mail read request, a 32-bit mailid plus optional glbmail; only the
    /// leading byte 154 differs.
    /// </summary>
    [MessagePortalAttribute((ushort)ProtocolRpcCode.c_get_mail_item)]
    public class c2s_get_mail_item : Protocol_base
    {
        public const ushort t_msg_type = (ushort)ProtocolRpcCode.c_get_mail_item;

        public uint mailid;

        public int glbmail = -9999999;

        public c2s_get_mail_item()
        {
            base.msg_type_ = (ushort)ProtocolRpcCode.c_get_mail_item;
        }
        public override byte[] writebyte()
        {
            base.writebyte();
            BitsArray bit = new BitsArray();
            bit.write_uint((uint)mailid, 32);
            if (glbmail > -9999999)
            {
                bit.write_bool(true);
                bit.write_uint((uint)glbmail, 2);
            }
            else
            {
                bit.write_bool(false);
            }


            MemoryStream data_ms = new MemoryStream();
            byte[] data_msg = System.BitConverter.GetBytes(154);
            data_ms.Write(data_msg, 0, 1);
            data_ms.Write(bit.byte_ary, 0, (int)bit.get_byte_size());

            data_msg = data_ms.ToArray();
            //写入包头
            ms.WriteBytes((ushort)Protocol_base.make_rpc_pkg_header(((uint)(data_msg.Length + 2)), (uint)((ushort)ProtocolRequstCode.ECLIENT_REQST)));
            //写入包体
            ms.WriteBytes(data_msg);
            return ms.OutByte();
        }

        public override Iclient_requst readbyte(BitsArray buff)
        {
            base.readbyte(buff);
            return this;
        }

    }



    /// <summary>
    /// Send request with leading byte 155: a 24-bit tocid, then title and msg as strings in that
    /// order, with no presence flags.
    /// </summary>
    [MessagePortalAttribute((ushort)ProtocolRpcCode.c_send_mail)]
    public class c2s_send_mail : Protocol_base
    {
        public const ushort t_msg_type = (ushort)ProtocolRpcCode.c_send_mail;
        public uint tocid;
        public string title;
        public string msg;
        public c2s_send_mail()
        {
            base.msg_type_ = (ushort)ProtocolRpcCode.c_send_mail;
        }
        public override byte[] writebyte()
        {
            base.writebyte();
            BitsArray bit = new BitsArray();
            bit.write_uint((uint)tocid, 24);
            // The two strings are written back to back, so swapping the order of title and msg
            // changes the layout.
            bit.write_str(title);
            bit.write_str(msg);
            MemoryStream data_ms = new MemoryStream();
            byte[] data_msg = System.BitConverter.GetBytes(155);
            data_ms.Write(data_msg, 0, 1);
            data_ms.Write(bit.byte_ary, 0, (int)bit.get_byte_size());

            data_msg = data_ms.ToArray();
            //写入包头
            ms.WriteBytes((ushort)Protocol_base.make_rpc_pkg_header(((uint)(data_msg.Length + 2)), (uint)((ushort)ProtocolRequstCode.ECLIENT_REQST)));
            //写入包体
            ms.WriteBytes(data_msg);
            return ms.OutByte();
        }

        public override Iclient_requst readbyte(BitsArray buff)
        {
            base.readbyte(buff);
            return this;
        }

    }

    /// <summary>
    /// Lock request with leading byte 156: a 32-bit mailid followed by one bit for islock.
    /// </summary>
    [MessagePortalAttribute((ushort)ProtocolRpcCode.c_lock_mail)]
    public class c2s_lock_mail : Protocol_base
    {
        public const ushort t_msg_type = (ushort)ProtocolRpcCode.c_lock_mail;

        public uint mailid;

        public bool islock;

        public c2s_lock_mail()
        {
            base.msg_type_ = (ushort)ProtocolRpcCode.c_lock_mail;
        }
        public override byte[] writebyte()
        {
            base.writebyte();
            BitsArray bit = new BitsArray();
            bit.write_uint((uint)mailid, 32);
            bit.write_bool(islock);

            MemoryStream data_ms = new MemoryStream();
            byte[] data_msg = System.BitConverter.GetBytes(156);
            data_ms.Write(data_msg, 0, 1);
            data_ms.Write(bit.byte_ary, 0, (int)bit.get_byte_size());

            data_msg = data_ms.ToArray();
            //写入包头
            ms.WriteBytes((ushort)Protocol_base.make_rpc_pkg_header(((uint)(data_msg.Length + 2)), (uint)((ushort)ProtocolRequstCode.ECLIENT_REQST)));
            //写入包体
            ms.WriteBytes(data_msg);
            return ms.OutByte();
        }

        public override Iclient_requst readbyte(BitsArray buff)
        {
            base.readbyte(buff);
            return this;
        }

    }

    /// <summary>
    /// Delete request with leading byte 158: only the 32-bit mailid.
    /// </summary>
    [MessagePortalAttribute((ushort)ProtocolRpcCode.c_del_mail)]
    public class c2s_del_mail : Protocol_base
    {
        public const ushort t_msg_type = (ushort)ProtocolRpcCode.c_del_mail;

        public uint mailid;

        public c2s_del_mail()
        {
            base.msg_type_ = (ushort)ProtocolRpcCode.c_del_mail;
        }
        public override byte[] writebyte()
        {
            base.writebyte();
            BitsArray bit = new BitsArray();
            bit.write_uint((uint)mailid, 32);

            MemoryStream data_ms = new MemoryStream();
            byte[] data_msg = System.BitConverter.GetBytes(158);
            data_ms.Write(data_msg, 0, 1);
            data_ms.Write(bit.byte_ary, 0, (int)bit.get_byte_size());

            data_msg = data_ms.ToArray();
            //写入包头
            ms.WriteBytes((ushort)Protocol_base.make_rpc_pkg_header(((uint)(data_msg.Length + 2)), (uint)((ushort)ProtocolRequstCode.ECLIENT_REQST)));
            //写入包体
            ms.WriteBytes(data_msg);
            return ms.OutByte();
        }

        /// <summary>
        /// As in every class here, nothing is parsed from buff; the instance is returned with its
        /// fields unchanged.
        /// </summary>
        public override Iclient_requst readbyte(BitsArray buff)
        {
            base.readbyte(buff);
            return this;
        }

    }
}

/*
 * Checks the bit layout of requests and replies against field lists. Write packs a list into a
 * BitsArray. Request frames a message and reads each field back in order. Reply creates the reply
 * class from its id and decodes the packed bits into it. A list entry is a bool, a string, a
 * nested list, or an int followed by its width, so each int entry takes two elements.
 */
using System.Collections.Generic;
using System.Linq;
using Common;
using Cross;
using NetSocket.Request;
using Xunit;

/// <summary>
/// The protocol layer: requests framed by writebyte and read back bit by bit, replies decoded by
/// readbyte from bits written with BitsArray. Field lists below are (value, width) pairs, a bool
/// (one bit) or a string.
/// </summary>
public class ProtocolTests
{
    /// <summary>
    /// Turns widths into zero-valued fields that nothing checks, e.g. Z(8, 16) gives 0, 8, 0, 16.
    /// </summary>
    static object[] Z(params int[] widths) => widths.SelectMany(w => new object[] { 0, w }).ToArray();

    static void Write(BitsArray b, object[] f)
    {
        for (int i = 0; i < f.Length; i++)
        {
            switch (f[i])
            {
                case bool v: b.write_bool(v); break;
                case string s: b.write_str(s); break;
                case object[] sub: Write(b, sub); break;
                // The element after an int is its width, so i is moved past it. A negative int
                // such as -5 becomes 4294967291 through the uint cast.
                default: b.write_uint((uint)(int)f[i], (int)f[++i]); break;
            }
        }
    }

    /// <summary>Frames the request, checks header and code byte, and reads its bits back.</summary>
    static void Request(Protocol_base m, params object[] f)
    {
        byte[] p = m.writebyte();
        // Writing twice must give the same bytes, so writebyte must not consume or change the
        // message.
        Assert.Equal(p, m.writebyte());
        // The first two bytes are the frame length in little-endian order, header included.
        Assert.Equal(p.Length, p[0] | p[1] << 8);
        // The third byte is the code, the message type less 60000. For example, c2s_lottery's
        // frame 4, 0, 162, 0 carries code 162.
        Assert.Equal(m.msg_type_ - 60000, p[2]);
        var b = new BitsArray(p.Skip(3).ToArray());
        for (int i = 0; i < f.Length; i++)
        {
            switch (f[i])
            {
                case bool v: Assert.Equal(v, b.read_bool()); break;
                case string s: Assert.Equal(s, b.read_str()); break;
                default: Assert.Equal((uint)(int)f[i], b.read_uint((int)f[++i])); break;
            }
        }
        // Fewer than 8 bits left over means the listed fields fill the body, apart from padding up
        // to a whole byte.
        Assert.InRange(b.read_bits_available(), 0, 7);
    }

    /// <summary>Finds the reply class by its id, as the network client does, and decodes the bits.</summary>
    static T Reply<T>(ushort id, params object[] f) where T : Protocol_base
    {
        var w = new BitsArray();
        Write(w, f);
        var m = Assert.IsType<T>(MessagePortalAttribute.Create(id));
        // byte_ary is cut to get_byte_size, so the decoder sees only the bytes that were written.
        m.readbyte(new BitsArray(w.byte_ary.Take((int)w.get_byte_size()).ToArray()));
        return m;
    }

    [Fact]
    public void RequestsPackTheirFieldsInOrder()
    {
        // team and room, trade, mail
        Request(new c2s_invite_join_team { cid = 70000, ltpid = 33, ldiff = 2 }, 70000, 24, true, 33, 12, 2, 8);
        // A set optional goes out as a true bit before its value. A list goes out as a true bit,
        // then its count (2 in 7 bits here), then its items.
        Request(new c2s_trade_add_itm { gold = 500, addids = new List<uint> { 7, 8 } }, true, 500, 32, true, 2, 7, 7, 32, 8, 32);
        Request(new c2s_send_mail { tocid = 9, title = "hi", msg = "\u4f60\u597d" }, 9, 24, "hi", "\u4f60\u597d");
        // clan, auction
        Request(new c2s_clan_donate { yb = 40, itms = new List<itmsC> { new itmsC { tpid = 1612, cnt = 3 } } },
            false, true, 40, 32, true, 1, 3, 1612, 32, 3, 12);
        Request(new c2s_buy_auc_itm { cid = 5, auctp = 2, itmid = 99 }, 5, 24, 2, 4, 99, 32);
        // items and equipment
        Request(new c2s_buy_item { npcid = 3, tpid = 1621, cnt = 10, mktp = 1 }, 3, 16, 1621, 16, 10, 10, 1, 8, false);
        Request(new c2s_eqp_forge { id = 11, tp = 12, cost_itms = new List<msg_cost_itms> { new msg_cost_itms { id = 4, cnt = 2 } } },
            11, 32, 12, 5, true, 1, 4, 4, 32, 2, 8);
        // missions, skills and meridians
        Request(new c2s_accept_mis { misid = 1234 }, 1234, 15);
        Request(new c2s_skexp_up { skid = 5, bkid = 9 }, true, 5, 12, false, true, 9, 12);
        // chat, friends, pets
        Request(new c2s_chat_msg { tp = 1, sub_tp = 2, itm_broad = new List<itm_broadC> { new itm_broadC { itm_id = 8, itm_tpid = 6, flvl = 3 } }, msg = "yo" },
            1, 4, false, false, true, 2, 4, false, true, 1, 8, 8, 32, 6, 16, 3, 5, false, "yo");
        Request(new c2s_add_buddy { cid = 42, type = 1 }, 42, 24, 1, 4);
        Request(new c2s_pet_call());
        // the catch-all, as the rank panel sends it; map and collect
        Request(new c2s_ply_msg { tp = 10 }, 10, 8, false, false);
        Request(new c2s_goto_map { itmtpid = 0, tp = 1, map_id = 7, x = 20, y = 30 }, 0, 16, 1, 2, 7, 12, 20, 8, 30, 8);
        Request(new c2s_collect_area_itm { area_id = 200 }, 200, 8);
    }

    [Fact]
    public void UnsetOptionalsGoOutAsOneFalseBit()
    {
        byte[] p = new c2s_lottery().writebyte();
        // c2s_lottery writes only its unset optional, so after the 3-byte header there is a single
        // zero byte of padded bits.
        Assert.Equal(new byte[] { 4, 0, 162, 0 }, p);
        // Both optionals are unset, so two false bits follow the 32-bit id.
        Request(new c2s_use_uitem { id = 5 }, 5, 32, false, false);
    }

    [Fact]
    public void RepliesDecodeByFamily()
    {
        // world entry
        var w = Reply<s2c_join_world_res>(50050, Z(24, 24, 24, 4, 12, 12), 777, 24, Z(32, 32, 32, 32, 32, 32, 32, 32), "hero",
            60, 10, Z(5, 32, 1, 32, 8, 32, 24, 32, 24, 32, 32, 32, 15, 15, 10, 3, 2, 4, 5, 4, 24, 24), 3, 8, true, true, true, 500, 32,
            Z(1, 1, 1, 1, 1, 1, 8, 32, 6, 32, 1), -5, 10, Z(3, 1, 1, 3, 5, 2, 4, 1, 4, 4, 4, 1, 1, 1), "pf", false,
            Z(8, 32, 16, 16, 1, 1, 2, 4, 8, 8, 16, 24, 24, 24, 24), -7, 24, 0, 32, 99, 32, Z(1, 1, 1, 1, 1, 1, 1, 1), 1, 6, 2, 6, 300, 20);
        Assert.Equal(777u, w.cid);
        Assert.Equal("hero", w.name);
        Assert.Equal(60u, w.level);
        Assert.True(w.nobshow._bool);
        Assert.Equal(500, w.shield);
        // pk_v and hexp are read as signed, so -5 and -7, written as unsigned bit patterns, come
        // back negative.
        Assert.Equal(new[] { -5, -7 }, new[] { w.pk_v, w.hexp });
        Assert.Equal(new uint[] { 99, 300 }, new[] { w.cdol_tm, w.olawd.tmleft });
        // player info
        var d = Reply<s2c_detail_info_change>(50040, true, 12, 16, false);
        Assert.Equal(12, d.pinfo.strpt);
        // The false presence bit leaves conpt unsent, and it decodes as -9999999.
        Assert.Equal(-9999999, d.pinfo.conpt);
        // items and bag
        var g = Reply<s2c_get_items_res>(50065, false, 0, 2, true, 100, 10, 1, 10, 501, 32, 1612, 16, 20, 10, true, false);
        Assert.Equal(100u, g.info.maxi);
        Assert.Equal(new uint[] { 501, 1612, 20 }, new[] { g.info.ci[0].id, g.info.ci[0].tpid, g.info.ci[0].cnt });
        // nci stays null because its presence bit is false.
        Assert.Null(g.info.nci);
        // missions: the reward and the goal of an appended mission are kept apart
        var r = Reply<s2c_rmis_res>(50108, 8, 4, 1, 4, 300, 16, true, 1, 2, 9, 4, true, 2, 2, 5, 3);
        // The award and the goal each have their own id and qual, so the goal's bits are not read
        // into the award.
        Assert.Equal(new uint[] { 300, 1, 9, 2, 5 }, new[] { r.mis_append[0].misid, r.mis_append[0].awd.id, r.mis_append[0].awd.qual,
            r.mis_append[0].goal.id, r.mis_append[0].goal.qual });
        // levels
        var l = Reply<s2c_enter_lvl_res>(50242, false, true, true, 300, 14, 105, 12, 2, 8, 123456, 32, false, true, 3, 6);
        Assert.True(l.bslvl._bool);
        Assert.Equal(new uint[] { 300, 105, 2, 123456 }, new[] { l.llid, l.ltpid, l.diff_lvl, l.end_tm });
        // cntleft is the last field, 3 in 6 bits, so every field before it was consumed in order.
        Assert.Equal(3, l.cntleft);
        // awards
        var a = Reply<s2c_award_res>(50100, 17, 5, 2, 6, 1, 3, 7, 8, 4, 3, 1, 6, 300, 10);
        Assert.Equal(2u, a.cardgame.getawd_cnt);
        // The single card's ybbuy of 300 is read from the final 10-bit field.
        Assert.Equal(300u, a.cardgame.cards.Single().ybbuy);
        // worship: each stone list's count is read once
        var s = Reply<s2c_worship_res>(50166, 4, 4, 321, 32, "god", 1, 1, 2, 2, 3, 4, 9, 5, 1, 5, 1001, 16, 7, 5, false,
            Z(30, 22, 22, 24), true, 2, 3, 7, 32, 3001, 16, true, 0, 3, false, 9, 32, 3002, 16, false, 1, 3, true);
        EquipInfo e = s.god.Eqps.Single();
        // Ids 7 and 9 line up only if each stone list's count is consumed exactly once, before its
        // items.
        Assert.Equal(new uint[] { 7, 9 }, e.stn.Select(x => x.id));
        Assert.True(e.stn[1].is_active._bool);
        // online rewards
        var o = Reply<s2c_get_olawd_res>(50036, 1, 16, 3, 6, 600, 20);
        Assert.Equal(new uint[] { 3, 600 }, new[] { o.gid, o.tmleft });
    }

    [Fact]
    public void FailedResultReadsNoMore()
    {
        var w = new BitsArray();
        w.write_int(-3, 16);
        w.write_uint(0xFFFF, 16);
        var m = new s2c_accept_mis_res();
        m.readbyte(w);
        Assert.Equal(-3, m.res);
        Assert.Null(m.mis);
        // The 16 bits of 0xFFFF after the failing res stay unread, so a failed reply carries only
        // its result.
        Assert.Equal(16, w.read_bits_available());
    }
}

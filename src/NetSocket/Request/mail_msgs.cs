/*
 * Mail and saved settings: the answers to the mail and config requests (ProtocolRpcCode, less
 * 10000), and the new-mail notice (a free code between them).
 * Fields are those the game's code reads; a reply it only listens for carries none here.
 */
using System.Collections.Generic;

namespace NetSocket.Request
{
    [MessagePortal(50151)]
    public class s2c_get_conf_res : Protocol_base
    {
        public const ushort t_msg_type = 50151;
        public s2c_get_conf_res() { msg_type_ = t_msg_type; }
    }

    /// <summary>
    /// The personal (glbmail 0) or server-wide (1) mails, glbmail in 2 bits as c2s_get_mail_list,
    /// then an 8-bit count of mails: 32-bit id, 8-bit tp, 32-bit tm, title, 24-bit frmcid, 8-bit
    /// flag and itms_cnt (as s2c_get_mail).
    /// </summary>
    [MessagePortal(50152)]
    public class s2c_get_mail_list : Protocol_base
    {
        public const ushort t_msg_type = 50152;
        public uint glbmail;
        public List<mails> mails = new List<mails>();
        public s2c_get_mail_list() { msg_type_ = t_msg_type; }

        public override Iclient_requst readbyte(BitsArray buff)
        {
            glbmail = buff.read_uint(2);
            for (uint n = buff.read_uint(8); n > 0; n--)
            {
                mails m = new mails();
                m.glbmail = (int)glbmail;
                m.id = buff.read_uint(32);
                m.tp = buff.read_uint(8);
                m.tm = buff.read_uint(32);
                m.title = buff.read_str();
                m.frmcid = buff.read_uint(24);
                m.flag = buff.read_uint(8);
                m.itms_cnt = buff.read_uint(8);
                mails.Add(m);
            }
            return this;
        }
    }

    /// <summary>
    /// One mail: the 32-bit id and 2-bit glbmail (as c2s_get_mail), 32-bit tm (seconds), title,
    /// msg, 24-bit frmcid, frmnm, 8-bit flag and itms_cnt, then the optional attachment: 32-bit
    /// bndyb and gld, and item and equipment lists as the level rewards of s2c_lvl_res (10-bit
    /// counts; 16-bit id with a 12-bit cnt, or a 16-bit id with a 5-bit flvl).
    /// </summary>
    [MessagePortal(50153)]
    public class s2c_get_mail : Protocol_base
    {
        public const ushort t_msg_type = 50153;
        public uint id;
        public uint glbmail;
        public uint tm;
        public string title;
        public string msg;
        public uint frmcid;
        public string frmnm;
        public uint flag;
        public uint itms_cnt;
        public msg_mails_itms itm;
        public s2c_get_mail() { msg_type_ = t_msg_type; }

        public override Iclient_requst readbyte(BitsArray buff)
        {
            id = buff.read_uint(32);
            glbmail = buff.read_uint(2);
            tm = buff.read_uint(32);
            title = buff.read_str();
            msg = buff.read_str();
            frmcid = buff.read_uint(24);
            frmnm = buff.read_str();
            flag = buff.read_uint(8);
            itms_cnt = buff.read_uint(8);
            if (buff.read_bits_available() > 1 && buff.read_bool())
            {
                itm = new msg_mails_itms();
                itm.bndyb = buff.read_uint(32);
                itm.gld = buff.read_uint(32);
                itm.itm = new List<msg_mails_itm>();
                for (uint n = buff.read_uint(10); n > 0; n--)
                {
                    msg_mails_itm i = new msg_mails_itm();
                    i.id = buff.read_uint(16);
                    i.cnt = buff.read_uint(12);
                    itm.itm.Add(i);
                }
                itm.eqp = new List<msg_mails_eqp>();
                for (uint n = buff.read_uint(10); n > 0; n--)
                {
                    msg_mails_eqp e = new msg_mails_eqp();
                    e.id = buff.read_uint(16);
                    e.flvl = buff.read_uint(5);
                    itm.eqp.Add(e);
                }
            }
            return this;
        }
    }

    /// <summary>A mail's attachment was taken: its 32-bit id.</summary>
    [MessagePortal(50154)]
    public class s2c_get_mail_item_res : Protocol_base
    {
        public const ushort t_msg_type = 50154;
        public uint mailid;
        public s2c_get_mail_item_res() { msg_type_ = t_msg_type; }

        public override Iclient_requst readbyte(BitsArray buff)
        {
            mailid = buff.read_uint(32);
            return this;
        }
    }

    [MessagePortal(50155)]
    public class s2c_send_mail_res : Protocol_base
    {
        public const ushort t_msg_type = 50155;
        public s2c_send_mail_res() { msg_type_ = t_msg_type; }
    }

    [MessagePortal(50156)]
    public class s2c_lock_mail_res : Protocol_base
    {
        public const ushort t_msg_type = 50156;
        public s2c_lock_mail_res() { msg_type_ = t_msg_type; }
    }

    [MessagePortal(50157)]
    public class s2c_got_new_mail : Protocol_base
    {
        public const ushort t_msg_type = 50157;
        public s2c_got_new_mail() { msg_type_ = t_msg_type; }
    }

    /// <summary>A mail was deleted: its 32-bit id.</summary>
    [MessagePortal(50158)]
    public class s2c_del_mail_res : Protocol_base
    {
        public const ushort t_msg_type = 50158;
        public uint mailid;
        public s2c_del_mail_res() { msg_type_ = t_msg_type; }

        public override Iclient_requst readbyte(BitsArray buff)
        {
            mailid = buff.read_uint(32);
            return this;
        }
    }
}

/// <summary>A mail's attachment (s2c_get_mail.itm): bound ingots, gold, items and equipment.</summary>
public class msg_mails_itms
{
    public uint bndyb;
    public uint gld;
    public List<msg_mails_itm> itm;
    public List<msg_mails_eqp> eqp;
}

public class msg_mails_itm
{
    public uint id;
    public uint cnt;
}

public class msg_mails_eqp
{
    public uint id;
    public uint flvl;
}

/// <summary>
/// A mail in the list (s2c_get_mail_list). A card's award is kept as a mail too, its id above
/// CardData.ADD_MAIL_CARDS_NUMBER, with its text and attachment (itm) on it.
/// </summary>
public class mails
{
    public uint id;
    public uint tp;
    public uint tm;
    public string title;
    public string msg;
    public uint frmcid;
    public uint flag;
    public uint itms_cnt;
    public int glbmail;
    public itmC itm;

    public class itmC
    {
        public uint bndyb;
        public uint gld;
        public List<msg_itm> itm;
        public List<msg_eqp> eqp;
    }
}

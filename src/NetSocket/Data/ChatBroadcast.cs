/*
 * What a chat request (c2s_chat_msg) broadcasts with its text: an auction listing or items. A
 * flvl_exp left at -9999999 is not sent.
 */
namespace Common
{
    public class auc_broadC
    {
        public uint itm_id;
        public uint itm_tpid;
        public bool itm_bnd;
        public uint itm_cnt;
        public uint itm_price;
        public uint flvl;
        public uint cid;
    }

    public class itm_broadC
    {
        public uint itm_id;
        public uint itm_tpid;
        public uint flvl;
        public int flvl_exp = -9999999;
    }
}

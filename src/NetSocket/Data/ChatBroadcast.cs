/*
 * What a chat request (c2s_chat_msg) broadcasts with its text: an auction listing or items, in
 * the shape the chat reply (s2c_chat_msg) decodes them. A request's item also carries flvl_exp,
 * which is not sent while it is -9999999.
 */
using NetSocket.Request;

namespace Common
{
    public class auc_broadC : s2c_chat_msg.auc_broadC
    {
    }

    public class itm_broadC : s2c_chat_msg.itm_broadC
    {
        public int flvl_exp = -9999999;
    }
}

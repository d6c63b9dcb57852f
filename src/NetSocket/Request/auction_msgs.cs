/*
 * Auction: the answers to the auction requests (Protocol, less 10000).
 * Fields are those the game's code reads; a reply it only listens for carries none here.
 */
namespace NetSocket.Request
{
    [MessagePortal(50200)]
    public class s2c_add_auc_itm_res : Protocol_base
    {
        public const ushort t_msg_type = 50200;
        public s2c_add_auc_itm_res() { msg_type_ = t_msg_type; }
    }

    [MessagePortal(50201)]
    public class s2c_rmv_auc_itm_res : Protocol_base
    {
        public const ushort t_msg_type = 50201;
        public s2c_rmv_auc_itm_res() { msg_type_ = t_msg_type; }
    }

    [MessagePortal(50202)]
    public class s2c_buy_auc_itm_res : Protocol_base
    {
        public const ushort t_msg_type = 50202;
        public s2c_buy_auc_itm_res() { msg_type_ = t_msg_type; }
    }

    [MessagePortal(50203)]
    public class s2c_get_ply_auc_list_res : Protocol_base
    {
        public const ushort t_msg_type = 50203;
        public s2c_get_ply_auc_list_res() { msg_type_ = t_msg_type; }
    }

    [MessagePortal(50204)]
    public class s2c_fetch_auc_money_res : Protocol_base
    {
        public const ushort t_msg_type = 50204;
        public s2c_fetch_auc_money_res() { msg_type_ = t_msg_type; }
    }
}

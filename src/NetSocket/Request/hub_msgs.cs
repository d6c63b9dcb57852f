/*
 * The replies the message hub has a handler for that no other file holds: the trade request's,
 * done and error answers (the request's id less 10000, or a free one), the arena ladder's and a
 * character deleted. The game's code reads no field of them.
 */
namespace NetSocket.Request
{
    /// <summary>The answer to c2s_trade_req.</summary>
    [MessagePortal(50140)]
    public class s2c_trade_req_res : Protocol_base
    {
        public const ushort t_msg_type = 50140;
        public s2c_trade_req_res() { msg_type_ = t_msg_type; }
    }

    /// <summary>A trade that could not go on.</summary>
    [MessagePortal(50146)]
    public class s2c_trade_err_msg : Protocol_base
    {
        public const ushort t_msg_type = 50146;
        public s2c_trade_err_msg() { msg_type_ = t_msg_type; }
    }

    /// <summary>The answer to c2s_trade_done: the trade is made.</summary>
    [MessagePortal(50147)]
    public class s2c_trade_done : Protocol_base
    {
        public const ushort t_msg_type = 50147;
        public s2c_trade_done() { msg_type_ = t_msg_type; }
    }

    /// <summary>The answer to c2s_olarena_ladder.</summary>
    [MessagePortal(50177)]
    public class s2c_olarena_ladder_res : Protocol_base
    {
        public const ushort t_msg_type = 50177;
        public s2c_olarena_ladder_res() { msg_type_ = t_msg_type; }
    }

    /// <summary>A character deleted.</summary>
    [MessagePortal(50007)]
    public class s2c_del_cha_res : Protocol_base
    {
        public const ushort t_msg_type = 50007;
        public s2c_del_cha_res() { msg_type_ = t_msg_type; }
    }
}

namespace NetSocket.Request
{
    /// <summary>
    /// Reply ids that have no number in their files. A reply is its request's id less 10000
    /// (60049 is answered by 50049): show info answers c2s_get_player_show_info (60051), the hp info
    /// answers c2s_get_sprite_hp_info (60053), and the detail info takes the free id between them.
    /// </summary>
    public enum ProtMessageDefine
    {
        s2c_player_show_info = 50051,
        s2c_player_detail_info = 50052,
        s2c_sprite_hp_info_res = 50053,
    }
}

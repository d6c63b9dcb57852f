using NetSocket.Request;
using NetworkManager;

/// <summary>The team requests.</summary>
public class TeamData
{
    public void create_team_req()
    {
        ClientHandle.Send(new c2s_create_team());
    }

    /// <summary>Asks for the published teams (the reply, s2c_get_pubed_team_res, lists them).</summary>
    public void get_pubed_team_req()
    {
        ClientHandle.Send(new c2s_get_pubed_team { idx_begim = 0, idx_end = 255 });
    }

    public void join_team_req(uint tid, uint ltpid, uint cost_tp, uint ldiff, bool buy_enter_lvl)
    {
        var msg = new c2s_join_team_req { team_id = tid, ltpid = ltpid, cost_tp = cost_tp, ldiff = ldiff };
        if (buy_enter_lvl)
            msg.buy_enter_lvl = true;
        ClientHandle.Send(msg);
    }
}

using System;
using NetSocket.Request;
using NetworkManager;

/// <summary>The team requests.</summary>
public class TeamData
{
    /// <summary>Whether the player is in a team, and the level (ltpid) the team is made for (-9999999: none).</summary>
    public bool selfHasTeam;
    public int team_ltpid = -9999999;
    Action onTeamCreated;

    public void invite_join_team(uint cid, string name, int ltpid, int ldiff)
    {
        ClientHandle.Send(new c2s_invite_join_team { cid = cid, ltpid = ltpid, ldiff = ldiff });
    }

    /// <summary>Makes a team at once (TCRT_ONEKEY, for player cid); created runs when the server has made it (team_created).</summary>
    public void create_teamToCid(int cid, Action created)
    {
        onTeamCreated = created;
        ClientHandle.Send(new c2s_create_team { tp = (uint)TEAM_CREATE_TP.TCRT_ONEKEY, cid = (uint)cid });
    }

    /// <summary>The server made the team: the player is in it, and what waited for it runs.</summary>
    public void team_created()
    {
        selfHasTeam = true;
        Action created = onTeamCreated;
        onTeamCreated = null;
        if (created != null) created();
    }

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

using System.Collections.Generic;
using Cross;
using NetSocket;
using NetSocket.Request;

/// <summary>
/// The player's side functions (the dice game, the quiz, ...): the requests they send; the
/// nobility break level; and the class advancement, asked for (c2s_ply_msg tp 12) only when every
/// mission of the next stage is handed in.
/// </summary>
public class PlayerFunData
{
    public uint Nobility_break_lvl;
    /// <summary>The quiz's answers by round (1 and 2, 20 questions each), as the server last told them.</summary>
    public Dictionary<int, List<msg_answer_list>> answerdata = new Dictionary<int, List<msg_answer_list>> { { 1, new List<msg_answer_list>() }, { 2, new List<msg_answer_list>() } };
    /// <summary>Seconds left of round 2 when the server told it: 0 while it has not started, -1 once its time is up.</summary>
    public int qaleftTime;
    /// <summary>The end of round 2, server time in milliseconds (0 before it starts).</summary>
    public long EndTime;
    /// <summary>0 until the quiz's award is taken.</summary>
    public uint award_flag;

    /// <summary>The dice game's request (tp 43); subtype 2 buys cnt throws, with bound yb when isbnd.</summary>
    public void getRichman(int subtp, uint cnt, bool isbnd)
    {
        c2s_ply_msg msg = new c2s_ply_msg();
        msg.tp = 43;
        msg.subtp = (uint)subtp;
        msg.cnt = cnt;
        msg.isbnd = isbnd;
        NetworkManager.ClientHandle.Send(msg);
    }

    public void transfer()
    {
        if (!IsTransferDone())
        {
            UIToolTipManager.Instance.ShowPopTipMessage(SystemManager.database.GetLanguagePark("transfer", "notfinish"), PopTipMsgType.SYSMSG_TYPE_MIDMSG, 0);
            return;
        }
        NetworkManager.ClientHandle.Send(new c2s_ply_msg { tp = 12 });
    }

    /// <summary>
    /// Whether the next stage (carrlvl + 1, stepping over the "Reincarnation" stages but the last
    /// listed, as the advancement panel does) exists and each mission of its steps is handed in.
    /// </summary>
    bool IsTransferDone()
    {
        RoleInfo self = PlayerManager.characterInfo;
        string[] skips = LoadConfigManager.clientGeneralConfig.GetCommonConf("Reincarnation")._str.Split(',');
        int carrlvl = self.carrlvl + 1;
        for (int i = 0; i < skips.Length - 1; i++)
            if (carrlvl == int.Parse(skips[i])) carrlvl++;
        Variant stage = LoadConfigManager.clientGeneralConfig.GetTransferItem((uint)self.carr, self.camp)["item"][carrlvl];
        if (stage == null) return false;
        if (stage["mis"] != null)
            foreach (Variant step in stage["mis"]._arr)
                foreach (string misid in step["misid"]._str.Split(','))
                    if (misid != string.Empty && !GameDataManager.missionData.is_mis_has_complete(uint.Parse(misid))) return false;
        return true;
    }

    /// <summary>The share of a round's 20 questions answered right (0 to 1).</summary>
    public float ProbOfAnswer(int round)
    {
        return answerdata[round].FindAll(a => a.flag == 1).Count / 20f;
    }

    /// <summary>Asks for the quiz's state (tp 57, subtype 1).</summary>
    public void get_answer_game_init(int round)
    {
        SendAnswerGame(1, round, 0, 0);
    }

    public void start_answer_game(int round)
    {
        SendAnswerGame(2, round, 0, 0);
    }

    /// <summary>Answers question qid with option 1 to 4.</summary>
    public void test_answer_game(uint qid, uint option, int round)
    {
        SendAnswerGame(3, round, qid, option);
    }

    public void get_answer_game_awd(int round)
    {
        SendAnswerGame(4, round, 0, 0);
    }

    /// <summary>Asks the server to start the quiz's time again (subtype 5, no body).</summary>
    public void reset_answer_game_time()
    {
        SendAnswerGame(5, 0, 0, 0);
    }

    void SendAnswerGame(uint subtp, int round, uint id, uint option)
    {
        c2s_ply_msg msg = new c2s_ply_msg();
        msg.tp = 57;
        msg.subtp = subtp;
        msg.answertype = (uint)round;
        msg.id = id;
        msg.flag = option;
        NetworkManager.ClientHandle.Send(msg);
    }

    /// <summary>The quiz's state (s2c_ply_msg tp 57): kept, then shown on the quiz panel.</summary>
    public void on_answer_game(s2c_ply_msg msg)
    {
        answerdata[1] = msg.answer1;
        answerdata[2] = msg.answer2;
        award_flag = msg.award_flag;
        EndTime = msg.end_tm * 1000L;
        long left = EndTime - Connection.cur_server_tm;
        qaleftTime = msg.end_tm == 0 ? 0 : left > 0 ? (int)((left + 999) / 1000) : -1;
        Pad_QA pad = GUIManager.Instance.GetPanelObj("Pad_QA").GetComponent<Pad_QA>();
        pad.UpdateAnswer();
        pad.ShowQuestion();
    }
}

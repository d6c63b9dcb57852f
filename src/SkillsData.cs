using System.Collections.Generic;
using NetSocket.Request;

/// <summary>
/// The player's skills and skill books as the server tells them, by id, and the skill-up
/// requests. One request goes out per permission: sending clears isCanSendMsg, and the caller
/// sets it again before the next (the panel before each click, the server's answer after).
/// </summary>
public class SkillsData
{
    public bool isCanSendMsg = true;
    readonly Dictionary<uint, skillsInfo> skills = new Dictionary<uint, skillsInfo>();
    readonly Dictionary<uint, skillbooks> books = new Dictionary<uint, skillbooks>();

    public Dictionary<uint, skillsInfo> get_skill_list()
    {
        return skills;
    }

    /// <summary>Every skill the player has, book skills included: the same list.</summary>
    public Dictionary<uint, skillsInfo> get_all_skill_list()
    {
        return skills;
    }

    public Dictionary<uint, skillbooks> get_book_list()
    {
        return books;
    }

    public uint get_book_lvl(uint bkid)
    {
        skillbooks book;
        return books.TryGetValue(bkid, out book) ? book.bk_lvl : 0;
    }

    /// <summary>The cloak skills the player has, marked learned.</summary>
    public List<skillsInfo> GetCloakSkillInfo()
    {
        List<skillsInfo> cloak = new List<skillsInfo>();
        foreach (skillsInfo skill in skills.Values)
        {
            Cross.Variant conf = LoadConfigManager.svrSkillConfig.get_skill_conf((int)skill.skid);
            if (conf != null && conf["skill_type"]._uint == Const.SKILL_TYPE_CLOAK)
            {
                skill.islearn = true;
                cloak.Add(skill);
            }
        }
        return cloak;
    }

    /// <summary>Asks to raise a skill one level with skill experience.</summary>
    public void SendSkillUpMsg(uint skid)
    {
        c2s_skexp_up msg = new c2s_skexp_up();
        msg.skid = (int)skid;
        Send(msg);
    }

    /// <summary>Asks to raise a book one level (tp 2 names a book).</summary>
    public void SendSkillUpMsg(uint bkid, int tp)
    {
        c2s_skexp_up msg = new c2s_skexp_up();
        msg.tp = tp;
        msg.bkid = (int)bkid;
        Send(msg);
    }

    void Send(c2s_skexp_up msg)
    {
        if (!isCanSendMsg)
            return;
        isCanSendMsg = false;
        NetworkManager.ClientHandle.Send(msg);
    }
}

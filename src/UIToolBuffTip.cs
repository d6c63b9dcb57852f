using Cross;
using UnityEngine;

/// <summary>The buff tip: a state's name and what it does, shown next to its row.</summary>
public class UIToolBuffTip : MonoBehaviour
{
    public UILabel buffname;
    public UILabel description;

    public void ShowTip(msg_state_par data, Transform target)
    {
        Variant conf = data.bless ? LoadConfigManager.svrSkillConfig.get_bless_data((int)data.id) : LoadConfigManager.svrSkillConfig.get_state_desc((int)data.id);
        buffname.text = SystemManager.database.GetLanguagePark("buffStateName", conf["name"]._str);
        string text = string.Empty;
        if (data.bless)
            text = UIUtility.GetBlessDesc(data);
        else if (conf.ContainsKey("s_states"))
            foreach (Variant s_state in conf["s_states"]._arr)
                text += get_s_state_str(s_state) + "\n";
        description.text = text.TrimEnd('\n');
        transform.position = target.position;
    }

    /// <summary>One effect of a state: its text ("s_state" table, by "tp") with its "par" in place of %s.</summary>
    public static string get_s_state_str(Variant s_state)
    {
        return DebugTrace.Printf(SystemManager.database.GetLanguagePark("s_state", s_state["tp"]._str), s_state["par"]._str);
    }
}

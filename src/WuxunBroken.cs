using Cross;
using UnityEngine;

/// <summary>
/// The rank screen's break tab: past the top rank, each break level (playerFunData.Nobility_break_lvl)
/// needs rank points ("nobility_break" in the general table: one {nobpt} a break level).
/// </summary>
public class WuxunBroken : MonoBehaviour
{
    public UILabel breakLvl;
    public UILabel needNob;

    Variant NextBreak()
    {
        return LoadConfigManager.svrGeneralConfig.GetNobilityBreak((int)GameDataManager.playerFunData.Nobility_break_lvl + 1);
    }

    public void RefreshPage()
    {
        Variant next = NextBreak();
        breakLvl.text = GameDataManager.playerFunData.Nobility_break_lvl.ToString();
        needNob.text = next == null ? SystemManager.database.GetLanguagePark("lan_panel", "wuxun3")
            : PlayerManager.characterInfo.nobpt + "/" + next["nobpt"]._str;
    }

    /// <summary>Whether a break can be made: the top rank reached and the next break's points held.</summary>
    public bool CheckRed()
    {
        Variant next = NextBreak();
        return next != null && PlayerManager.characterInfo.noblv >= 40 && PlayerManager.characterInfo.nobpt >= next["nobpt"]._uint;
    }
}

/// <summary>The cloak panel (GUIManager.PadCloak), which the skill panel's cloak tab opens.</summary>
public class Pad_Cloak : PadBase
{
    /// <summary>The order the attribute rows are shown in.</summary>
    public static string[] _attsSortArr = { "atk_in_add", "def_in_add", "hp_in_add", "mp_add", "matk_in_add", "mdef_in_add", "direct_sub_all_atk" };

    public void ClosePad()
    {
        ShowPad(false);
    }
}

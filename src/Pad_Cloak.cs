/// <summary>The cloak panel (GUIManager.PadCloak): here, the order the attribute rows are shown in.</summary>
public class Pad_Cloak : PadBase
{
    public static string[] _attsSortArr = { "atk_in_add", "def_in_add", "hp_in_add", "mp_add", "matk_in_add", "mdef_in_add", "direct_sub_all_atk" };
}

using Cross;

/// <summary>The entry checks of the config tables.</summary>
public class checks
{
    /// <summary>A check ({"name": what it checks, ...}) as an object keyed by what it checks.</summary>
    public static Variant ChkToObj(Variant chk)
    {
        var obj = new Variant();
        obj[chk["name"]._str] = chk;
        return obj;
    }

    /// <summary>Whether the character passes every check of attchk (none passes); the item and flag are not used by these checks.</summary>
    public static bool is_attchk_bagPad(Variant attchk, RoleInfo role, BagItem item, bool tip)
    {
        return attchk == null || LoadConfigManager.svrItemConfig.CheckItmAttNew(role, attchk._arr);
    }
}

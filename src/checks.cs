using Cross;

/// <summary>The entry checks of the config tables: [{name, min, max, equal}] on the character's values.</summary>
public class checks
{
    /// <summary>Whether the character passes every check of attchk (none passes); the item and flag are not used by these checks.</summary>
    public static bool is_attchk_bagPad(Variant attchk, RoleInfo role, BagItem item, bool tip)
    {
        if (attchk == null) return true;
        foreach (Variant chk in attchk._arr)
        {
            long value = Value(chk["name"]._str, role);
            if ((chk.ContainsKey("min") && value < chk["min"]._long) || (chk.ContainsKey("max") && value > chk["max"]._long)
                || (chk.ContainsKey("equal") && value != chk["equal"]._long))
                return false;
        }
        return true;
    }

    static long Value(string name, RoleInfo role)
    {
        switch (name)
        {
            case "level": return role.level;
            case "carr": return role.carr;
            case "carrlvl": return role.carrlvl;
            case "noblv": return role.noblv;
            default: return 0;
        }
    }
}

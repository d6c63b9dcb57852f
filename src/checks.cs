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
}

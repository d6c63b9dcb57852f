using Cross;
using UnityEngine;

/// <summary>The base of the config tables: a table is JSON in Resources/Config, read as a Variant.</summary>
public class DataConfigBase
{
    protected static Variant LoadConfig(string name)
    {
        TextAsset table = Resources.Load<TextAsset>("Config/" + name);
        return table == null ? new Variant() : Variant.FromJson(table.text);
    }
}

using System;
using Cross;
using UnityEngine;

/// <summary>The application object; here, the building of Variant groups.</summary>
public class APP : MonoBehaviour
{
    /// <summary>A Variant dictionary from key, value, key, value, ...</summary>
    public static Variant createGroup(params object[] keysAndValues)
    {
        Variant group = new Variant();
        for (int i = 0; i + 1 < keysAndValues.Length; i += 2)
        {
            object v = keysAndValues[i + 1];
            group[(string)keysAndValues[i]] = v is Variant ? (Variant)v : v is string ? (Variant)(string)v : v is bool ? (Variant)(bool)v
                : v is float || v is double ? (Variant)Convert.ToDouble(v) : (Variant)Convert.ToInt64(v);
        }
        return group;
    }
}

using System;
using UnityEngine;
using XLua;
/// <summary>
/// Serializable so Unity saves these public fields and shows them in the inspector.
/// </summary>
[System.Serializable]
public class PreDownloadAtlas
{
    public string Name;
    public UIAtlas atlas;
}

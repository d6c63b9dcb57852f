using System.Collections.Generic;
using Cross;

/// <summary>A map as MapManager walks it: its size (param), blocked tiles, gates and crossing points.</summary>
public class mapInfo
{
    public mapParam param = new mapParam();
    public readonly List<LinkInfo> links = new List<LinkInfo>();
    public readonly List<Variant> cross = new List<Variant>();
    readonly HashSet<uint> blocked = new HashSet<uint>();

    /// <summary>The map from its row of the map table.</summary>
    public mapInfo(Variant conf)
    {
        param.width = conf["width"]._int;
        param.height = conf["height"]._int;
        if (conf.ContainsKey("blocks")) foreach (Variant b in conf["blocks"]._arr) blocked.Add(TileIdx(b[0]._int, b[1]._int));
        if (conf.ContainsKey("links")) foreach (Variant l in conf["links"]._arr) links.Add(new LinkInfo { x = l["x"]._int, y = l["y"]._int, goto_pos = l["goto_pos"]._uint });
        if (conf.ContainsKey("cross")) cross.AddRange(conf["cross"]._arr);
    }

    public uint TileIdx(int x, int y)
    {
        return (uint)(y * (param.width + 1) + x);
    }

    public bool Walkable(int x, int y)
    {
        return x >= 0 && y >= 0 && x <= param.width && y <= param.height && !blocked.Contains(TileIdx(x, y));
    }
}

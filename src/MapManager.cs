using System.Collections.Generic;
using Cross;
using UnityEngine;

/// <summary>
/// The map the player is on: its tiles (one a map unit), the paths between them (A*, straight
/// steps cost 10 and diagonal ones 14), its gates to other maps and its crossing points.
/// </summary>
public class MapManager
{
    public static MapManager Instance = new MapManager();
    public uint currentId;
    /// <summary>The current map, null until one is entered.</summary>
    public mapInfo _mapInfo;

    /// <summary>Enters map id (the server's reply to a map change or to joining the world).</summary>
    public void EnterMap(uint id)
    {
        currentId = id;
        _mapInfo = new mapInfo(LoadConfigManager.svrMapConfig.get_map_data(id));
    }

    /// <summary>
    /// The path of tiles from `from` to `to`, destination first and `from` last (callers take the
    /// nodes from the end); empty when there is none. path, when given, is reused.
    /// </summary>
    public List<MapNode> findPath(Point from, Point to, List<MapNode> path = null)
    {
        if (path == null) path = new List<MapNode>();
        path.Clear();
        if (!_mapInfo.Walkable(from.x, from.y) || !_mapInfo.Walkable(to.x, to.y)) return path;
        var nodes = new Dictionary<uint, MapNode>();
        var open = new List<MapNode>();
        var closed = new HashSet<uint>();
        MapNode start = Node(from.x, from.y, to, nodes);
        open.Add(start);
        while (open.Count > 0)
        {
            MapNode cur = open[0];
            foreach (MapNode n in open) if (n.F < cur.F) cur = n;
            if (cur.x == to.x && cur.y == to.y)
            {
                for (MapNode n = cur; n != null; n = n.parent) path.Add(n);
                return path;
            }
            open.Remove(cur);
            closed.Add(cur.tile_idx);
            for (int dx = -1; dx <= 1; dx++)
                for (int dy = -1; dy <= 1; dy++)
                {
                    int x = cur.x + dx, y = cur.y + dy;
                    if ((dx == 0 && dy == 0) || !_mapInfo.Walkable(x, y)) continue;
                    if (dx != 0 && dy != 0 && (!_mapInfo.Walkable(cur.x + dx, cur.y) || !_mapInfo.Walkable(cur.x, cur.y + dy))) continue;
                    if (closed.Contains(_mapInfo.TileIdx(x, y))) continue;
                    uint g = cur.G + (dx != 0 && dy != 0 ? 14u : 10u);
                    MapNode next;
                    if (!nodes.TryGetValue(_mapInfo.TileIdx(x, y), out next))
                    {
                        next = Node(x, y, to, nodes);
                        open.Add(next);
                    }
                    else if (g >= next.G) continue;
                    next.G = g;
                    next.F = g + next.H;
                    next.parent = cur;
                }
        }
        return path;
    }

    MapNode Node(int x, int y, Point to, Dictionary<uint, MapNode> nodes)
    {
        int dx = Mathf.Abs(to.x - x), dy = Mathf.Abs(to.y - y);
        MapNode n = new MapNode { x = x, y = y, tile_idx = _mapInfo.TileIdx(x, y) };
        n.H = (uint)(10 * Mathf.Max(dx, dy) + 4 * Mathf.Min(dx, dy));
        n.F = n.H;
        nodes[n.tile_idx] = n;
        return n;
    }

    /// <summary>The gate on tile (x, y), or null.</summary>
    public LinkInfo get_map_link(int x, int y)
    {
        return _mapInfo.links.Find(l => l.x == x && l.y == y);
    }

    /// <summary>The crossing point on the tile of (x, y) (id, to_x, to_y), or null.</summary>
    public Variant GetMapCrossPoint(float x, float y)
    {
        Point pt = new Point(x, y);
        return _mapInfo.cross.Find(c => c["x"]._int == pt.x && c["y"]._int == pt.y);
    }
}

using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// An entity's AI (components.aiMgr): the mission it is doing, the stop it walks to, and the
/// crossing points it passes.
/// </summary>
public class AImgr
{
    readonly BaseController owner;
    public Point _curStop;
    public uint curMisId;
    public bool _isCrossing;
    public readonly List<Point> crossPoints = new List<Point>();

    public AImgr(BaseController owner)
    {
        this.owner = owner;
    }

    /// <summary>Stops what the AI is doing.</summary>
    public void stop()
    {
        curMisId = 0;
        _curStop = null;
    }

    public uint GetCurAIDoMisId()
    {
        return curMisId;
    }

    /// <summary>The walk to the current stop has ended.</summary>
    public void onReachPos()
    {
        _curStop = null;
    }

    /// <summary>The first drop within range map units of the entity, or null.</summary>
    public dropItem GetNearItemDrop(int range)
    {
        Vector3 pos = owner.CacheTrans.position;
        return GameDataManager.itemData.drops.Find(d => Mathf.Abs(d.x - pos.x) <= range && Mathf.Abs(d.y - pos.z) <= range);
    }

    public void _addFindCrossPoint(float x, float y)
    {
        crossPoints.Add(new Point(x, y));
    }

    /// <summary>Crossing point id carries the entity over to (x, y).</summary>
    public void SendCrossCollision(int id, float x, float y)
    {
        owner.CacheTrans.position = new Vector3(x, owner.CacheTrans.position.y, y);
        _isCrossing = false;
    }

    /// <summary>Whether the player can go to map mapId: the map is one the client knows.</summary>
    public static bool can_goto_special_map(uint mapId)
    {
        return LoadConfigManager.svrMapConfig.get_map_data(mapId) != null;
    }
}

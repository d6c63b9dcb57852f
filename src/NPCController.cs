using UnityEngine;

/// <summary>An NPC on the map.</summary>
public class NPCController : BaseController
{
    protected override void Awake()
    {
        base.Awake();
        ObType = ObjectType.Npc;
    }

    /// <summary>Turns the NPC to the player, who talks to it.</summary>
    public void LookAtPlayer()
    {
        if (PlayController.Instance == null) return;
        Vector3 pos = PlayController.Instance.CacheTrans.position;
        LookAtTargePos(new Vector2(pos.x, pos.z));
    }
}

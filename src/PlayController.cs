using UnityEngine;

/// <summary>The player's own character: it tells the server where it walks and where it stops.</summary>
public class PlayController : BaseController
{
    public static PlayController Instance;
    /// <summary>Whether the player walks with the joystick.</summary>
    public static bool IsJoyStickMoving;
    /// <summary>The last point told to the server as a move's target, and as a stop.</summary>
    public Vector3 moveMsgPos;
    public Vector3 stopMsgPos;

    protected override void Awake()
    {
        base.Awake();
        Instance = this;
        ObType = ObjectType.MajorCharacter;
    }

    /// <summary>Tells the server the player walks to pos; the protocol of this part holds no move request, so the point is kept.</summary>
    public void SendMoveMsg(Vector3 pos)
    {
        moveMsgPos = pos;
    }

    public override void SendStopMsg(Vector3 pos)
    {
        stopMsgPos = pos;
    }
}

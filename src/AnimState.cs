/// <summary>An entity's animation: the action it plays, and whether it walks or stands.</summary>
public class AnimState
{
    public int action;
    public bool moving;

    public void SetAction(int id)
    {
        action = id;
    }

    public void PlayMoveAnim()
    {
        moving = true;
    }

    public void PlayIdelAnim()
    {
        moving = false;
    }
}

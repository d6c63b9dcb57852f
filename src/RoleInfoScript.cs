/// <summary>Another player's info panel (GUIManager.RoleInfoPanel): it shows the player it is given.</summary>
public class RoleInfoScript : PadBase
{
    public RemotePlayerInfo info;

    public void setVlaue(RemotePlayerInfo player)
    {
        info = player;
        ShowPad(true);
    }
}

/*
 * Team panel buttons: creating a team opens the team pad with argument 1 and then calls creatTeam,
 * while finding a team opens a tooltip panel.
 */
using XLua;

public class TeamShow : UnityEngine.MonoBehaviour
{
    [Hotfix]
    public TeamShow()
    {
    }

    [Hotfix]
    public void CreatTeam()
    {
        GUIManager.Teampanel.ShowPad(true, 1);
        GUIManager.Teampanel.creatTeam();
    }

    [Hotfix]
    private void _yes()
    {
        GUIManager.Teampanel.ShowPad(true, 1);
    }

    [Hotfix]
    public void FindTeam()
    {
        UIToolTipManager.Instance.ShowTeamPanelTip();
    }
}

using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The team panel (GUIManager.Teampanel): page 1 is the player's team, page 2 the published teams
/// to join, one teamTeamItem row a team (made from the row's view).
/// </summary>
public class TeamScript : PadBase
{
    public GameObject teamPage;
    public GameObject findPage;
    public UIGrid teamGrid;
    public teamTeamItem teamItem;

    public override void ShowPad(bool isShow, int type)
    {
        ShowPad(isShow);
        if (!isShow) return;
        teamPage.SetActive(type == 1);
        findPage.SetActive(type == 2);
        if (type == 2)
            GameDataManager.teamData.get_pubed_team_req();
    }

    public void creatTeam()
    {
        GameDataManager.teamData.create_team_req();
    }

    /// <summary>Lists the published teams (s2c_get_pubed_team_res.teams).</summary>
    public void ShowTeamList(List<team_info> teams)
    {
        teamGrid.transform.DestroyChildren();
        foreach (team_info team in teams)
            Instantiate(teamItem, teamGrid.transform).SetData(team);
        teamGrid.repositionNow = true;
    }
}

/*
 * Drives the task panel's mission list with four missions parsed from JSON, switching the shown
 * type and checking what the panel selects. Type 4 has only mission 10, which is selected with the
 * rjRmis pane. Type 1 lists two lines, and clicking one selects its mission and loads its rewards.
 * Type 2 shows the info pane.
 */
using System.Collections.Generic;
using Cross;
using UnityEngine;
using Xunit;

public class MissionListTests
{
    static List<Variant> Missions()
    {
        return Variant.FromJson("[{\"tp\": 1, \"type\": 1}, {\"tp\": 3, \"type\": 2}, {\"tp\": 2, \"type\": 1}, {\"tp\": 10, \"type\": 4, \"rmistype\": 3}]")._arr;
    }

    [Fact]
    public void ATypeListsItsMissionsSelectsOneAndALineOpensItsRewards()
    {
        Play.Start();
        TaskPanel panel = GUIManager.TaskPanel;
        panel.ShowPad(true);
        template_mis list = panel.GetComponentInChildren<template_mis>();

        // Mission 10 is the only entry of type 4, so it is the line shown and the mission
        // selected.
        list.UpdateMis(Missions(), 4, 3);
        EngineLoop.Run(0.6f);
        Assert.Equal("悬赏任务", list.lineParent.GetComponentInChildren<template_mis_line>().title.text);
        Assert.Equal(10u, panel.misId);
        Assert.True(panel.rjRmis.activeSelf);

        list.UpdateMis(Missions(), 1);
        EngineLoop.Frame(0.1f);
        template_mis_line[] lines = list.lineParent.GetComponentsInChildren<template_mis_line>();
        Assert.Equal(new[] { "拜见村长", "清理野狼" }, System.Array.ConvertAll(lines, l => l.title.text));
        Assert.True(panel.right.activeSelf);
        UICamera.Notify(lines[1].gameObject, "OnClick", null);
        Assert.Equal(2u, panel.misId);
        Assert.Equal(200, panel.awards["exp"]._int);

        list.UpdateMis(Missions(), 2);
        Assert.True(panel.info.activeSelf);
    }
}

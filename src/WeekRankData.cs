using System;

/// <summary>
/// Serializable lets Unity save and edit these public fields in the inspector.
/// </summary>
[Serializable]
public class WeekRankData
{
public UILabel RankLab;
public GuiBagItem[] RankAwds;
public WeekRankData()
{
}

}

using System.Collections.Generic;

/// <summary>The player's trainings (GameDataManager.educationData), as the server last told them.</summary>
public class EducationData
{
    public List<education> edus = new List<education>();

    public List<education> GetEduData()
    {
        return edus;
    }
}

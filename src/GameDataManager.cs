/// <summary>The player's game data, one holder a subsystem (trade, mail, skills, ...).</summary>
public class GameDataManager
{
}

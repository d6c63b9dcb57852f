/// <summary>
/// The game's language. The launcher's text of a language is Resources/UpdateLanguage/database
/// followed by GetDatabasePath() (e.g. database_simplechinese.txt).
/// </summary>
public class LocalizationManager : Singleton<LocalizationManager>
{
    public LanguageType languageType = LanguageType.simplechinese;

    public string GetDatabasePath()
    {
        return "_" + languageType;
    }
}

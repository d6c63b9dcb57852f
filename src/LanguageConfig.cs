/// <summary>A language of the launcher's text: the file under Resources/UpdateLanguage that holds it.</summary>
[System.Serializable]
public class LanguageConfig
{
    public string txtname;
}

/// <summary>A key of the launcher's text and its value in the current language.</summary>
[System.Serializable]
public class LanguageTxT
{
    public string key;
    public string value;
}

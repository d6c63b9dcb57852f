using LitJson;

/// <summary>File and JSON helpers of the launcher; the file ones are FileApp's.</summary>
public class UtilityTools : FileApp
{
    public static bool JsonDataContainsKey(JsonData data, string key)
    {
        return data != null && data.IsObject && data.ContainsKey(key);
    }

    public static void WriteTextToDisk(string path, string text)
    {
        WriteFileToDisk(path, text);
    }
}

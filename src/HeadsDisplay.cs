using System.Collections.Generic;
using UnityEngine;

/// <summary>The texts over the entities' heads: what each one says.</summary>
public class HeadsDisplay : MonoBehaviour
{
    public readonly Dictionary<BaseController, string> speaking = new Dictionary<BaseController, string>();

    /// <summary>Entity bc says the line of talk (the name of the voice line it plays).</summary>
    public void HeadSpeakByTalkConfig(BaseController bc, string talk)
    {
        speaking[bc] = SystemManager.database.GetLanguagePark("talk", talk);
    }
}

using System.Collections.Generic;
using UnityEngine;

namespace Audio
{
    /// <summary>
    /// The game's sounds by group (music, NPC talk, UI clicks): a group plays one sound at a time.
    /// Nothing is heard in this build; the manager keeps the sound each group plays.
    /// </summary>
    public class AudioManager : MonoBehaviour
    {
        public readonly Dictionary<string, string> playing = new Dictionary<string, string>();

        public void PlayPeristSoundWithName(string group, string name, bool loop = false, bool flag = false)
        {
            playing[group] = name;
        }
    }
}

using System.Collections.Generic;
using UnityEngine;

namespace Audio
{
    /// <summary>
    /// The game's sounds: a persistent sound plays in its group (one at a time a group), and
    /// BlMusicStop holds the background music while a voice clip plays.
    /// </summary>
    public class AudioManager : MonoBehaviour
    {
        public bool BlMusicStop;
        readonly Dictionary<string, string> persistSounds = new Dictionary<string, string>();

        public void PlayPeristSoundWithName(string group, string soundName, bool loop = false, bool isEffect = true)
        {
            persistSounds[group] = soundName;
        }

        public void StopPersistAudio(string group)
        {
            persistSounds.Remove(group);
        }

        public void ClearAllPersistSound()
        {
            persistSounds.Clear();
        }
    }
}

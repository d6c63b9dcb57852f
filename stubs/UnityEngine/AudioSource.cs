// Stand-in for the Unity engine: AudioSource, a sound player (nothing is heard).
namespace UnityEngine
{
    public class AudioSource : Behaviour { }
}

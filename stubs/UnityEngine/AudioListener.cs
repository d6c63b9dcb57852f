// Stand-in for the Unity engine: AudioListener, the ears of the scene (nothing is heard).
namespace UnityEngine
{
    public class AudioListener : Behaviour { }
}

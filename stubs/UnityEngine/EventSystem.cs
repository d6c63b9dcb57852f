// Stand-in for the Unity engine: EventSystem, the uGUI input hub; the game's screens use NGUI, so
// only its namespace (UnityEngine.EventSystems) is named, by a chat line's imports.
namespace UnityEngine.EventSystems
{
    public class EventSystem : MonoBehaviour { }
}

// Stand-in for Behavior Designer (a Unity plug-in, not to be had here): Behavior, the component a
// behavior tree is. The game only derives BehaviorTree from it; no tree runs.
using UnityEngine;

namespace BehaviorDesigner.Runtime
{
    public class Behavior : MonoBehaviour
    {
    }
}

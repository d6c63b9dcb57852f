using UnityEngine;

namespace BehaviorDesigner.Runtime
{
    /// <summary>
    /// Represents a complete tree of the Behavior Designer behavior system.
    /// </summary>
    [AddComponentMenu("Behavior Designer/Behavior Tree")]
    public class BehaviorTree : Behavior
    {
        
    }
}

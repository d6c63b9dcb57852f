using UnityEngine;

/// <summary>A skill button of the main screen's skill bar.</summary>
public class SkillUIButton : MonoBehaviour
{
}

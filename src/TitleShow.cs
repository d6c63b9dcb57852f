using UnityEngine;

/// <summary>The title shown over a panel.</summary>
public class TitleShow : MonoBehaviour
{
}

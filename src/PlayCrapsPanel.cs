using UnityEngine;

/// <summary>
/// The dice game pad (GUIManager.PadPlayCraps): the player's piece and the dice, which its tip and
/// its purchase dialog hide and bring back.
/// </summary>
public class PlayCrapsPanel : PadBase
{
    public Transform RoleTrs;
    public GameObject ShaiziTrs;
}

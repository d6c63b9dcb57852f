using UnityEngine;

/// <summary>The main screen's skill bar. Here: its fourth button, the cloak skill's.</summary>
public class PlayerSkillUse : MonoBehaviour
{
    public SkillBtnContainer skillbutton4;
}

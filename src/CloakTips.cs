/// <summary>The cloak page's skill tip: a skill tip (tipsSkill) for the cloak skill clicked.</summary>
public class CloakTips : tipsSkill
{
}

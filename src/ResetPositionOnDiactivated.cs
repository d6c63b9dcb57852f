using UnityEngine;

public class ResetPositionOnDiactivated : MonoBehaviour
{
    public EffectSettings EffectSettings;

    void Start()
    {
        // Each time the effect deactivates, this object snaps back to its parent's origin.
        EffectSettings.EffectDeactivated += EffectSettings_EffectDeactivated;
    }

    void EffectSettings_EffectDeactivated(object sender, System.EventArgs e)
    {
        transform.localPosition = Vector3.zero;
    }
}

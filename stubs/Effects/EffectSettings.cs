// Stand-in for the effects package's EffectSettings (outside code, not to be had here): the
// component at an effect's root. A collision that one of its parts reports (OnCollisionHandler)
// ends the effect, and the effect's end (its object deactivated) is told to EffectDeactivated.
using System;
using UnityEngine;

public class EffectSettings : MonoBehaviour
{
    public event EventHandler EffectDeactivated;

    public void OnCollisionHandler(CollisionInfo collisionInfo, GameObject hitObject)
    {
        gameObject.SetActive(false);
    }

    void OnDisable()
    {
        if (EffectDeactivated != null)
            EffectDeactivated(this, EventArgs.Empty);
    }
}

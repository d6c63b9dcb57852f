using System;
using UnityEngine;

/// <summary>
/// The holder of a 3D model shown in a panel. The models' art is not shipped with this part of the
/// client: a model is an empty object named after its id.
/// </summary>
public class GuiModelBag : MonoBehaviour
{
    public GameObject model;

    /// <summary>Makes model modelId under parent (the one before goes when clear), turned rotY degrees; scale and shadow are the art's.</summary>
    public void SpawnNuiModel(Transform parent, int modelId, float scale, float rotY, Action onLoaded, float x, float y, bool clear, bool shadow)
    {
        if (clear) NGUITools.DestroyChildren(parent);
        model = new GameObject("model_" + modelId);
        model.transform.parent = parent;
        model.transform.localPosition = new Vector3(x, y, 0);
        model.transform.localEulerAngles = new Vector3(0, rotY, 0);
        if (onLoaded != null) onLoaded();
    }
}

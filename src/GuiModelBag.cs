using System;
using UnityEngine;

/// <summary>The holder of a 3D model shown in a panel (an NPC or the player), and its action.</summary>
public class GuiModelBag : MonoBehaviour
{
    public GameObject model;
    public int action;

    /// <summary>Makes model modelId under parent at scale, turned rotY degrees, then calls onLoaded.</summary>
    public void SpawnNuiModel(Transform parent, int modelId, float scale, float rotY, Action onLoaded)
    {
        model = GameManager.assetBundleNew.CreateUIModelAB(modelId, parent, false, true, (int)scale, null).obj;
        model.transform.localEulerAngles = new Vector3(0, rotY, 0);
        if (onLoaded != null) onLoaded();
    }

    /// <summary>Plays the model's action (an animation id).</summary>
    public void SetAction(int id)
    {
        action = id;
    }

    /// <summary>The same, at (x, y), the model before going first when clear; shadow is the art's.</summary>
    public void SpawnNuiModel(Transform parent, int modelId, float scale, float rotY, Action onLoaded, float x, float y, bool clear, bool shadow)
    {
        if (clear) NGUITools.DestroyChildren(parent);
        SpawnNuiModel(parent, modelId, scale, rotY, onLoaded);
        model.transform.localPosition = new Vector3(x, y, 0);
    }
}

using System;
using System.Collections.Generic;
using UnityEngine;

public delegate void  Action_float(float arg);

/// <summary>
/// Times one shader effect on the materials in Mat. Each frame it passes ActionUpDateMaterial a
/// progress value from 0 to 1, and it calls changeOver once when the effect ends.
/// </summary>
public class ShaderEffctUpdate : MonoBehaviour
{
    eShaderEffectType currShaderEffect;

    public List<Material> Mat;

    /// <summary>
    /// 持续时间
    /// </summary>
    public float Duration = 1;

    public Action<float> ActionUpDateMaterial;

    public Action changeOver;

    float startTimeTick;

    public bool isPlaying;

    public ShaderEffctUpdate()
    {
        
    }

    public eShaderEffectType GetEffectShaderType()
    {
        return currShaderEffect;
    }

    public void IntialShaderEff(eShaderEffectType type)
    {
        currShaderEffect = type;
        startTimeTick = UnityEngine.Time.time;
        isPlaying = true;
    }

    void Update()
    {
        if (!isPlaying)
        {
            return;
        }

        // The effect stops once elapsed time passes Duration, so the update action never gets a
        // progress value above 1.
        if (startTimeTick + Duration < UnityEngine.Time.time)
        {
            Reset();
            return;
        }

        if (ActionUpDateMaterial != null)
        {
            ActionUpDateMaterial((UnityEngine.Time.time -  startTimeTick)/Duration);
        }

    }

    public void Reset()
    {
        isPlaying = false;
        currShaderEffect = eShaderEffectType.None;

        if (changeOver != null)
        {
            changeOver();
            changeOver = null;
        }
    }

    void OnDestroy()
    {
        // Mat is cleared before Reset, so pending changeOver handlers skip their material writes,
        // and the fade callback inside them does not run.
        if (Mat != null)
        {
            for (int i = 0; i < Mat.Count; i++)
                UnityEngine.Object.Destroy(Mat[i]);
            Mat.Clear();
        }
        Mat = null;
        Reset();
    }

    /// <summary>
    /// 实体被隐藏时要还原特效
    /// </summary>
    void OnDisable()
    {
        Reset();
    }
}

using System;
using System.Collections.Generic;
using UnityEngine;


public class ShaderEfectManagerN : MonoBehaviour
{
    /// <summary>
    /// Set in Awake and cleared in OnDestroy. The static methods below read their settings through
    /// it, so they need a live instance in the scene.
    /// </summary>
    private static ShaderEfectManagerN _instance;

    [SerializeField]
    float monsterHitEffDuration;

    [SerializeField]
    string monsterShaderName;

    [SerializeField]
    float fadeInTime;

    [SerializeField]
    float fadeOutTime;

    [SerializeField]
    AnimationCurve showAnimCurve;

    [SerializeField]
    AnimationCurve dieAnimCurve;

    /// <summary>
    /// These values only seed a newly added component; values serialized in a scene or prefab
    /// replace them. The show curve runs the dissolve amount from 1 down to 0, and the die curve
    /// runs it from 0 up to 1.
    /// </summary>
    public ShaderEfectManagerN()
    {
        this.monsterShaderName = "Unlit/Monster";
        this.fadeInTime = 1f;
        this.fadeOutTime = 1.5f;
        this.showAnimCurve = AnimationCurve.EaseInOut(0f, 1f, 1f, 0f);
        this.dieAnimCurve = AnimationCurve.EaseInOut(0f, 0f, 1f, 1f);
    }
    public static ShaderEfectManagerN Instance
    {
        get
        {
            return ShaderEfectManagerN._instance;
        }
    }

    void Awake()
    {
        _instance = this;
    }

    void OnDestroy()
    {
        _instance = null;
    }

    /// <summary>
    /// 怪物受击 （波光效果）
    /// </summary>
    /// <param name="target"></param>
    public static void PlayMonsterHitEffect(BaseController target)
    {
        // A hit does not restart an effect that is still running. The updater found here is cached
        // on the target, so later calls skip the renderer search and reuse its material list.
        if (target == null || target.cacheModelInfo == null)
        {
            return;
        }

        ShaderEffctUpdate sheffupdate = target.cacheModelInfo.shaderEffUpdate;
        if (sheffupdate != null)
        {

            if (sheffupdate.isPlaying)
            {
                // 如果之前有播放过的就不用重复播放
                return;
            }


        }
        else
        {
            // 由高层写向低层
            for (int index = target.cacheModelInfo.skinnedMeshRenders.Length - 1; index >= 0; index--)
            {
                SkinnedMeshRenderer skin = target.cacheModelInfo.skinnedMeshRenders[index];
                // Only the first enabled renderer that carries the monster shader gets the
                // updater; the other renderers stay untouched.
                if (skin != null && skin.enabled && CheckMonsterShaderMonster(skin))
                {
                    var mats = GetMonsterShaderMonster(skin);
                    if (mats != null && mats.Count > 0)
                    {
                        sheffupdate = skin.gameObject.GetComponent<ShaderEffctUpdate>();
                        if (sheffupdate == null)
                        {
                            sheffupdate = skin.gameObject.AddComponent<ShaderEffctUpdate>();
                        }
                        // The updater owns these material instances and destroys them in its
                        // OnDestroy.
                        sheffupdate.Mat = mats;
                        // 找到特效的 就不用在往下遍历
                        break;
                    }
                }
            }
  
        }

        if (sheffupdate == null || sheffupdate.Mat == null)
        {
            return;
        }
        for (int i = 0; i < sheffupdate.Mat.Count; i++)
        {
            sheffupdate.Mat[i].SetInt("_OpenOutLine", 1);
        }
        sheffupdate.Duration = Instance.monsterHitEffDuration;
        // The hit effect has no per-frame update; it only holds the outline on for Duration
        // seconds.
        sheffupdate.ActionUpDateMaterial = null;
        // Reset calls changeOver and then clears it, so this handler runs once, when the effect
        // ends or is cut off.
        sheffupdate.changeOver += () =>
        {
            if (sheffupdate.Mat != null)
            {
                for (int i = 0; i < sheffupdate.Mat.Count; i++)
                {
                    sheffupdate.Mat[i].SetInt("_OpenOutLine", 0);
                }
            }
        };
        sheffupdate.IntialShaderEff(eShaderEffectType.MonsterHit);

        target.cacheModelInfo.shaderEffUpdate = sheffupdate;

        target.lastShaderEffType = sheffupdate.GetEffectShaderType();
    }


    /// <summary>
    /// True when any shared material slot uses the shader named by monsterShaderName. Empty slots
    /// are skipped.
    /// </summary>
    public static bool CheckMonsterShaderMonster(SkinnedMeshRenderer skin)
    {
        for (int i = 0; i < skin.sharedMaterials.Length; i++)
        {
            if (skin.sharedMaterials[i] != null && skin.sharedMaterials[i].shader != null && skin.sharedMaterials[i].shader.name.Equals(Instance.monsterShaderName))
            {
                return true;
            }
        }

        return false;
    }

    /// <summary>
    /// Slots are matched on sharedMaterials but taken from materials at the same index, so the
    /// entries are per-renderer instances and property changes do not reach the shared asset. An
    /// empty list means no slot matched.
    /// </summary>
    public static List<Material> GetMonsterShaderMonster(SkinnedMeshRenderer skin)
    {
        List<Material> mats = new List<Material>();

        for (int i = 0; i < skin.sharedMaterials.Length; i++)
        {
            if (skin.sharedMaterials[i] != null && skin.sharedMaterials[i].shader != null && skin.sharedMaterials[i].shader.name.Equals(Instance.monsterShaderName))
            {
                mats.Add(skin.materials[i]);
            }
        }

        return mats;
    }

    public static void PlayMonsterFadeShaderEffect(BaseController target, eShaderEffectType type, Action effectChangeOver = null)
    {
        if (target == null || target.cacheModelInfo == null)
        {
            return;
        }

        // 怪物 消失显示特效
        ShaderEffctUpdate sheffupdate = target.cacheModelInfo.shaderEffUpdate;
        if (sheffupdate != null)
        {
            // A running effect is cut off first, so its pending changeOver restores the materials
            // and any earlier fade callback fires before this fade takes over.
            if (sheffupdate.isPlaying)
            {
                sheffupdate.Reset();
            }

        }
        else
        {

            // 由高层写向低层
            for (int index = target.cacheModelInfo.skinnedMeshRenders.Length - 1; index >= 0; index--)
            {
                SkinnedMeshRenderer skin = target.cacheModelInfo.skinnedMeshRenders[index];
                if (skin != null && skin.enabled && CheckMonsterShaderMonster(skin))
                {
                    var mats = GetMonsterShaderMonster(skin);
                    if (mats != null && mats.Count > 0)
                    {
                        sheffupdate = skin.gameObject.GetComponent<ShaderEffctUpdate>();
                        if (sheffupdate == null)
                        {
                            sheffupdate = skin.gameObject.AddComponent<ShaderEffctUpdate>();
                        }
                        sheffupdate.Mat = mats;
                        // 找到特效的 就不用在往下遍历
                        break;
                    }
                }
            }

        }

        // When no suitable renderer exists, the callback still runs at once, so callers waiting on
        // it can go on.
        if (sheffupdate == null)
        {
            if (effectChangeOver != null)
            {
                effectChangeOver();
            }
            return;
        }

        for (int i = 0; i < sheffupdate.Mat.Count; i++)
        {
            sheffupdate.Mat[i].SetInt("_OpenOutLine", 0);
        }

        float time = 0;
        AnimationCurve animcurve = null;
        // Only MonsterFadeIn and MonsterFadeOff choose a duration and a curve.
        if (type == eShaderEffectType.MonsterFadeIn)
        {
            time = Instance.fadeInTime;
            animcurve = Instance.showAnimCurve;
        }
        else if (type == eShaderEffectType.MonsterFadeOff)
        {
            time = Instance.fadeOutTime;
            animcurve = Instance.dieAnimCurve;
        }

        sheffupdate.Duration = time;

        // The starting value is applied now, so the model does not show one frame at the old
        // dissolve amount before Update runs. With the default show curve this value is 1.
        float initValue = animcurve.Evaluate(0);
        if (sheffupdate.Mat != null)
        {
            for (int i = 0; i < sheffupdate.Mat.Count; i++)
            {
                sheffupdate.Mat[i].SetFloat("_DissloveAmount", initValue);
            }
        }

        // t is elapsed time over Duration, from 0 to 1. With fadeOutTime at 1.5 and 0.75 s
        // elapsed, t is 0.5 and the default die curve gives 0.5.
        sheffupdate.ActionUpDateMaterial = (t) => {

            float value = animcurve.Evaluate(t);
            if (sheffupdate.Mat != null)
            {
                for (int i = 0; i < sheffupdate.Mat.Count; i++)
                {
                    sheffupdate.Mat[i].SetFloat("_DissloveAmount", value);
                }
            }
        };

        // When the fade ends, the dissolve amount goes back to 0 and the outline turns off. The
        // caller's callback runs only while Mat is set.
        sheffupdate.changeOver += () =>
        {
            if (sheffupdate.Mat != null)
            {
                for (int i = 0; i < sheffupdate.Mat.Count; i++)
                {
                    sheffupdate.Mat[i].SetInt("_OpenOutLine", 0);
                    sheffupdate.Mat[i].SetFloat("_DissloveAmount", 0f);
                }

                if (effectChangeOver != null)
                {
                    effectChangeOver();
                }
            }
        };
        sheffupdate.IntialShaderEff(type);

        target.cacheModelInfo.shaderEffUpdate = sheffupdate;

        target.lastShaderEffType = sheffupdate.GetEffectShaderType();
    }
}

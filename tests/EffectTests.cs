/*
 * Checks the monster shader effects, timed destroys, effect parts and the magic pool by advancing
 * EngineLoop and reading material floats and object state. Monster builds a BaseController with
 * one skinned renderer using the Unlit/Monster shader and records that renderer in cacheModelInfo,
 * where the effect manager finds the model's materials.
 */
using System.Collections.Generic;
using UnityEngine;
using Xunit;

/// <summary>The effect components: monster shader effects, timed destroys, effect parts, the MP pool.</summary>
public class EffectTests
{
    /// <summary>A monster whose model has one skinned renderer with the monster shader; mat is its material.</summary>
    static BaseController Monster(out Material mat)
    {
        var bc = new GameObject("monster").AddComponent<BaseController>();
        var body = new GameObject("body");
        body.transform.parent = bc.transform;
        var skin = body.AddComponent<SkinnedMeshRenderer>();
        skin.sharedMaterials = new[] { new Material(new Shader { name = "Unlit/Monster" }) };
        bc.cacheModelInfo = new CacheModelInfo { skinnedMeshRenders = new[] { skin } };
        // mat is read through materials; it is the material whose floats the effect tests check.
        mat = skin.materials[0];
        return bc;
    }

    [Fact]
    public void MonsterHitFlashesTheOutlineForTheEffectsTime()
    {
        // The duration setting is read while the game starts, so it is set before Play.Start and
        // removed right after to keep other tests on the default.
        EngineLoop.settings["ShaderEfectManagerN.monsterHitEffDuration"] = "0.5";
        Play.Start();
        EngineLoop.settings.Remove("ShaderEfectManagerN.monsterHitEffDuration");
        var bc = Monster(out Material mat);
        ShaderEfectManagerN.PlayMonsterHitEffect(bc);
        Assert.Equal(eShaderEffectType.MonsterHit, bc.lastShaderEffType);
        // With a 0.5 s duration the outline is still on at 0.4 s and off by 0.6 s, by which time
        // the update component has stopped.
        EngineLoop.Run(0.4f);
        Assert.Equal(1f, mat.GetFloat("_OpenOutLine"));
        EngineLoop.Run(0.2f);
        Assert.Equal(0f, mat.GetFloat("_OpenOutLine"));
        Assert.False(bc.cacheModelInfo.shaderEffUpdate.isPlaying);
    }

    [Fact]
    public void FadesMoveTheDissolveAlongTheirCurveAndCallBackOnce()
    {
        Play.Start();
        var bc = Monster(out Material mat);
        int shown = 0, gone = 0;
        // Fade-in starts the dissolve at 1 and moves it toward 0 over about one second, so halfway
        // it reads near 0.5.
        ShaderEfectManagerN.PlayMonsterFadeShaderEffect(bc, eShaderEffectType.MonsterFadeIn, () => shown++);
        Assert.Equal(1f, mat.GetFloat("_DissloveAmount"));
        EngineLoop.Run(0.5f);
        Assert.InRange(mat.GetFloat("_DissloveAmount"), 0.45f, 0.55f);
        // Starting the fade-off runs the fade-in's callback at once, so each callback fires
        // exactly once even when a fade is cut short.
        ShaderEfectManagerN.PlayMonsterFadeShaderEffect(bc, eShaderEffectType.MonsterFadeOff, () => gone++);
        Assert.Equal(1, shown);
        // Fade-off is expected to take about 1.5 s. At 1.45 s the amount is near 1 with no
        // callback; by 1.55 s the callback has run and the amount reads 0.
        EngineLoop.Run(1.45f);
        Assert.InRange(mat.GetFloat("_DissloveAmount"), 0.98f, 1f);
        Assert.Equal(0, gone);
        EngineLoop.Run(0.1f);
        Assert.Equal((1, 1, 0f), (shown, gone, mat.GetFloat("_DissloveAmount")));
    }

    [Fact]
    public void TimedEffectReportsProgressToOneThenCallsBack()
    {
        Play.Start();
        var fx = new GameObject("fx").AddComponent<ShaderEffctUpdate>();
        var progress = new List<float>();
        int over = 0;
        // Progress comes through ActionUpDateMaterial each frame and changeOver is called at the
        // end. With 0.1 s steps over 1.2 s, progress must start at no more than 0.1 and end above
        // 0.9 without passing 1, with one callback and the type reset to None.
        fx.ActionUpDateMaterial = progress.Add;
        fx.changeOver = () => over++;
        fx.IntialShaderEff(eShaderEffectType.MonsterHit);
        EngineLoop.Run(1.2f, 0.1f);
        Assert.Equal(1, over);
        Assert.Equal(eShaderEffectType.None, fx.GetEffectShaderType());
        Assert.True(progress[0] <= 0.1f && progress[progress.Count - 1] > 0.9f && progress[progress.Count - 1] <= 1f);
    }

    [Fact]
    public void DelayDestroyDestroysOrHandsTheParticleBackToTheCache()
    {
        Play.Start();
        var plain = new GameObject("hit").AddComponent<DelayDestroy>();
        var cached = new GameObject("fx").AddComponent<DelayDestroy>();
        cached.isCached = true;
        cached.SrcGUID = 7;
        cached.ParticleId = 3;
        // The cached effect is registered under its SrcGUID and ParticleId, so the destroy can
        // find and remove that entry.
        GameManager.particle.particleDic[7] = new Dictionary<uint, GameObject> { { 3, cached.gameObject } };
        // Both must live at 4.9 s. By 5.1 s the plain one is destroyed, while the cached one
        // survives hidden, sits in the particle cache and has lost its SrcGUID entry.
        EngineLoop.Run(4.9f);
        Assert.True(plain != null && cached.gameObject.activeSelf);
        EngineLoop.Run(0.2f);
        Assert.True(plain == null && cached != null && !cached.gameObject.activeSelf);
        Assert.Contains(cached.gameObject, GameManager.objectCacheMgr.cache[CacheType.ResName_Particle]);
        Assert.False(GameManager.particle.particleDic.ContainsKey(7));
    }

    [Fact]
    public void ACollisionEndsTheNearestEffectAndItsPartSnapsBack()
    {
        Play.Start();
        var outer = new GameObject("outer").AddComponent<EffectSettings>();
        var settings = new GameObject("fx").AddComponent<EffectSettings>();
        settings.transform.parent = outer.transform;
        var ball = new GameObject("ball");
        ball.transform.parent = settings.transform;
        ball.AddComponent<OnRigidbodySendCollision>();
        ball.AddComponent<ResetPositionOnDiactivated>().EffectSettings = settings;
        // The frame lets the components start while the ball is at the local origin; it is then
        // moved away before the collision.
        EngineLoop.Frame(0.1f);
        ball.transform.localPosition = new Vector3(0, 0, 5);
        // A collision is expected to hide only the nearest EffectSettings above the ball, leaving
        // the outer one active, and the ball snaps back to its local origin.
        ball.SendMessage("OnCollisionEnter", new Collision());
        Assert.True(outer.gameObject.activeSelf && !settings.gameObject.activeSelf);
        Assert.Equal(Vector3.zero, ball.transform.localPosition);
    }

    [Fact]
    public void OffsetOnNormalStandsOnTheGroundOrStaysWhereItWas()
    {
        Play.Start();
        var ground = new GameObject("ground");
        ground.transform.position = new Vector3(0, -1, 0);
        ground.AddComponent<BoxCollider>().size = new Vector3(10, 1, 10);
        var over = new GameObject("over");
        over.transform.position = new Vector3(2, 5, 0);
        over.AddComponent<OffsetOnNormal>();
        var beside = new GameObject("beside");
        beside.transform.position = new Vector3(50, 5, 0);
        beside.AddComponent<OffsetOnNormal>();
        // No frame runs before these checks, so the placement happens as the component is added.
        // The object over the box moves down to it; the one beside the box finds no ground and
        // keeps its place.
        Assert.Equal(new Vector3(2, 0.5f, 0), over.transform.position);
        Assert.Equal(new Vector3(50, 5, 0), beside.transform.position);
    }

    [Fact]
    public void MagicPoolGoesByPercentClampsAndIsWeakAtItsFloor()
    {
        var mp = new Nordarix.Magic(null);
        // Half of the pool reads 50, and 150 is clamped to 100. A value of 3 is raised to the
        // floor of 10, and -5 becomes 0 once the floor is 0. IsWeak is false at the floor of 10
        // and true at 0.
        mp.SetMagicPercent(0.5f);
        Assert.Equal((50, 0.5f), (mp.currentmp, mp.GetMagicPercent()));
        mp.SetVal(150, "potion");
        Assert.Equal(100, mp.currentmp);
        mp.minMp = 10;
        mp.SetVal(3, "cast");
        Assert.Equal(10, mp.currentmp);
        Assert.False(mp.IsWeak());
        mp.minMp = 0;
        mp.SetVal(-5, "cast");
        Assert.Equal(0, mp.currentmp);
        Assert.True(mp.IsWeak());
    }

    [Fact]
    public void DissolveHarnessButtonsToggleTheShaderFlags()
    {
        Play.Start();
        // A material without a shader is enough here because only its floats are read.
        var mat = new Material((Shader)null);
        new GameObject("harness").AddComponent<DissloveControl>().material = mat;
        EngineLoop.Frame(0.1f);
        Assert.Equal((1f, 1f), (mat.GetFloat("_OpenLight"), mat.GetFloat("_OpenOutLine")));
        // The clicks hit the harness's GUI buttons by screen position. After the first two, both
        // light and outline read 0; the third starts the dissolve, which reads about 0.1 after 1
        // s.
        GUI.Click(new Vector2(50, 30));
        EngineLoop.Frame(0.1f);
        GUI.Click(new Vector2(50, 90));
        EngineLoop.Frame(0.1f);
        Assert.Equal((0f, 0f), (mat.GetFloat("_OpenLight"), mat.GetFloat("_OpenOutLine")));
        GUI.Click(new Vector2(50, 140));
        EngineLoop.Run(1f);
        Assert.InRange(mat.GetFloat("_DissloveAmount"), 0.09f, 0.11f);
    }
}

using System;
using System.Collections;
using UnityEngine;

/// <summary>
/// The base of the game's panels (pads). A pad opened while needCallBack is set takes the pending
/// return: when it closes, cachePb is shown again and callback runs, once.
/// </summary>
public class PadBase : MonoBehaviour
{
    public static PadBase cachePb;
    public static Action callback;
    public static bool needCallBack;
    static PadBase returnFrom;

    protected virtual void Awake() { }
    protected virtual void Start() { }
    protected virtual void OnEnable() { }
    protected virtual void OnDisable() { }

    public virtual void ShowPad(bool isShow = true)
    {
        if (isShow && needCallBack)
        {
            needCallBack = false;
            returnFrom = this;
        }
        gameObject.SetActive(isShow);
        if (!isShow && returnFrom == this)
        {
            returnFrom = null;
            PadBase pad = cachePb;
            Action back = callback;
            cachePb = null;
            callback = null;
            if (pad != null) pad.ShowPad(true);
            if (back != null) back();
        }
    }

    public virtual void ShowPad(bool isShow, int type)
    {
        ShowPad(isShow);
    }

    public bool IsShow()
    {
        return gameObject.activeSelf;
    }

    /// <summary>Whether the pad has something to act on (a red dot).</summary>
    public virtual bool CheckRedPoint()
    {
        return false;
    }

    /// <summary>Runs action after the given number of frames.</summary>
    public void DelayAction(int frames, Action action)
    {
        StartCoroutine(AfterFrames(frames, action));
    }

    IEnumerator AfterFrames(int frames, Action action)
    {
        for (int i = 0; i < frames; i++) yield return null;
        action();
    }
}

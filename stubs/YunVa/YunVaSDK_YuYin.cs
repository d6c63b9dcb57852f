// Stand-in for the YunVa voice SDK (YunVaSDK_YuYin): it records nothing and plays nothing. A clip
// asked for "plays" until the next frame, then its end callback runs; stopping drops it unended.
using System;
using UnityEngine;

public class YunVaSDK_YuYin : MonoBehaviour
{
    static YunVaSDK_YuYin instance;
    Action onPlayEnd;
    int playFrame;

    /// <summary>The clip playing (its file or url), or null.</summary>
    public string Playing { get; private set; }

    public static YunVaSDK_YuYin Instance
    {
        get
        {
            if (instance == null)
            {
                var go = new GameObject("YunVaSDK_YuYin");
                DontDestroyOnLoad(go);
                instance = go.AddComponent<YunVaSDK_YuYin>();
            }
            return instance;
        }
    }

    /// <summary>Plays a clip from a local file (filePath) or from the voice server (url).</summary>
    public void RecordStartPlayRequest(string filePath, string url, Action onPlayEnd)
    {
        this.onPlayEnd = onPlayEnd;
        Playing = filePath ?? url;
        playFrame = Time.frameCount;
    }

    public void RecordStopPlayRequest()
    {
        onPlayEnd = null;
        Playing = null;
    }

    void Update()
    {
        if (onPlayEnd == null || Time.frameCount == playFrame) return;
        Action end = onPlayEnd;
        onPlayEnd = null;
        Playing = null;
        end();
    }
}

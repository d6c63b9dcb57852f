using System;
using System.Collections;
using UnityEngine;

/// <summary>The game's delayed calls (APP.Instance.timer), run on GameManager, and the server's times as dates.</summary>
public class GameTimer
{
    /// <summary>Runs action once, ms milliseconds from now. The last argument is not used here.</summary>
    public void doOnce(int ms, Action action, bool flag)
    {
        GameManager.Instance.StartCoroutine(After(ms, action));
    }

    IEnumerator After(int ms, Action action)
    {
        yield return new WaitForSeconds(ms / 1000f);
        action();
    }

    /// <summary>A server time (seconds since 1970, UTC) as a local date and time.</summary>
    public DateTime ConvertIntDateTime(uint seconds)
    {
        return DateTimeOffset.FromUnixTimeSeconds(seconds).LocalDateTime;
    }
}

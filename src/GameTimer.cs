using System;
using System.Collections;
using UnityEngine;

/// <summary>
/// The game's clock in milliseconds, its delayed calls (APP.Instance.timer), run on GameManager,
/// and the server's times as dates.
/// </summary>
public class GameTimer
{
    /// <summary>Milliseconds of game time since the start.</summary>
    public int getTimer()
    {
        return (int)(Time.time * 1000);
    }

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

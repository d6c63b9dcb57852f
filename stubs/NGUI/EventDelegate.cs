// Stand-in for NGUI: EventDelegate, a callback kept in a list (onClick, onChange, onFinished).
using System.Collections.Generic;
using UnityEngine;

[System.Serializable]
public class EventDelegate
{
    public delegate void Callback();

    /// <summary>A view binds a delegate by its target behaviour and method name.</summary>
    public MonoBehaviour target;
    public string methodName;
    public bool oneShot;
    Callback callback;

    public EventDelegate() { }
    public EventDelegate(Callback call) { callback = call; }
    public EventDelegate(MonoBehaviour target, string methodName) { this.target = target; this.methodName = methodName; }

    public bool Execute()
    {
        if (callback != null) { callback(); return true; }
        if (target != null && !string.IsNullOrEmpty(methodName))
        {
            // Only a method with no parameters is found here, where NGUI's delegates can also pass
            // set parameters.
            var m = target.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, System.Type.EmptyTypes, null);
            if (m != null) { m.Invoke(target, null); return true; }
        }
        return false;
    }

    public static void Execute(List<EventDelegate> list)
    {
        if (list == null) return;
        foreach (EventDelegate d in list.ToArray())
        {
            if (d.oneShot) list.Remove(d);
            d.Execute();
        }
    }

    public static EventDelegate Add(List<EventDelegate> list, Callback callback) { return Add(list, callback, false); }
    public static EventDelegate Add(List<EventDelegate> list, Callback callback, bool oneShot)
    {
        var d = new EventDelegate(callback) { oneShot = oneShot };
        // A duplicate callback is added again here, where NGUI returns the matching delegate
        // already in the list.
        list.Add(d);
        return d;
    }
    public static void Add(List<EventDelegate> list, EventDelegate ev) { list.Add(ev); }
    public static void Set(List<EventDelegate> list, Callback callback)
    {
        list.Clear();
        list.Add(new EventDelegate(callback));
    }
    public static bool Remove(List<EventDelegate> list, Callback callback)
    {
        return list.RemoveAll(d => d.callback == callback) > 0;
    }
}

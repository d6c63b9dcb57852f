// Stand-in for NGUI: controls that hold a value and fire their delegates when it changes.
using System.Collections.Generic;
using UnityEngine;

public class UIWidgetContainer : MonoBehaviour { }

public class UIProgressBar : UIWidgetContainer
{
    public static UIProgressBar current;
    [SerializeField] protected float mValue = 1f;
    public List<EventDelegate> onChange = new List<EventDelegate>();

    public float value
    {
        get { return mValue; }
        // Only the stored value changes here, where NGUI's bar also redraws its foreground and
        // thumb.
        set
        {
            float v = Mathf.Clamp01(value);
            if (mValue == v) return;
            mValue = v;
            UIProgressBar before = current;
            current = this;
            EventDelegate.Execute(onChange);
            current = before;
        }
    }
}

public class UISlider : UIProgressBar { }

public class UIScrollBar : UIProgressBar
{
    public float barSize = 1f;
}

// Stand-in for NGUI: UIPlayTween, which plays the tweens of its group on the target (and, with
// includeChildren, below it) when played or clicked.
using AnimationOrTween;
using UnityEngine;

public class UIPlayTween : MonoBehaviour
{
    public GameObject tweenTarget;
    public int tweenGroup;
    public Trigger trigger = Trigger.OnClick;
    public Direction playDirection = Direction.Forward;
    public bool resetOnPlay;
    public bool includeChildren;

    void OnClick() { if (trigger == Trigger.OnClick) Play(true); }

    public void Play(bool forward)
    {
        GameObject go = tweenTarget != null ? tweenTarget : gameObject;
        if (playDirection == Direction.Reverse) forward = !forward;
        UITweener[] tweens = includeChildren ? go.GetComponentsInChildren<UITweener>(true) : go.GetComponents<UITweener>();
        foreach (UITweener tw in tweens)
        {
            if (tw.tweenGroup != tweenGroup) continue;
            if (resetOnPlay) { tw.Play(forward); tw.ResetToBeginning(); }
            tw.Play(forward);
        }
    }
}

// Stand-in for NGUI: UIScrollView, a scrolled area. It keeps how far it is dragged (0 to 1 on each
// axis); nothing moves on screen.
using UnityEngine;

public class UIScrollView : MonoBehaviour
{
    public Vector2 dragAmount { get; private set; }

    public void SetDragAmount(float x, float y, bool updateScrollbars)
    {
        dragAmount = new Vector2(Mathf.Clamp01(x), Mathf.Clamp01(y));
    }
}

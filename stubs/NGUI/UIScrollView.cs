// Stand-in for NGUI: UIScrollView, which keeps where its content is dragged to (0..1 each way).
using UnityEngine;

public class UIScrollView : MonoBehaviour
{
    public Vector2 dragAmount;

    public void SetDragAmount(float x, float y, bool updateScrollbars) { dragAmount = new Vector2(x, y); }
}

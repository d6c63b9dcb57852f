// Stand-in for NGUI: NGUIMath, the bounds of widgets.
using UnityEngine;

public static class NGUIMath
{
    /// <summary>The box around the active widgets at and below trans, in trans's own space.</summary>
    public static Bounds CalculateRelativeWidgetBounds(Transform trans)
    {
        bool any = false;
        var b = new Bounds(Vector3.zero, Vector3.zero);
        foreach (UIWidget w in trans.GetComponentsInChildren<UIWidget>())
        {
            if (!w.enabled) continue;
            Vector2 po = w.pivotOffset;
            float x0 = -po.x * w.width, y0 = -po.y * w.height;
            for (int i = 0; i < 4; i++)
            {
                Vector3 corner = new Vector3(i % 2 == 0 ? x0 : x0 + w.width, i < 2 ? y0 : y0 + w.height, 0f);
                Vector3 p = trans.InverseTransformPoint(w.transform.TransformPoint(corner));
                if (any) b.Encapsulate(p);
                else { b = new Bounds(p, Vector3.zero); any = true; }
            }
        }
        return b;
    }
}

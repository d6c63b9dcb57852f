// Stand-in for NGUI: UITable, which lays its active children out by their widgets' sizes, columns to
// a row (0: one row), at its start and in the frame after repositionNow is set.
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Unlike NGUI's UITable, this one has no direction, sorting or hideInactive setting: rows always
/// run downward in child order, and only active children count.
/// </summary>
public class UITable : UIWidgetContainer
{
    public int columns;
    public Vector2 padding = Vector2.zero;
    bool mReposition;

    public bool repositionNow { set { if (value) { mReposition = true; enabled = true; } } }

    void Start() { Reposition(); enabled = false; }
    void Update() { if (mReposition) Reposition(); enabled = false; }

    public void Reposition()
    {
        mReposition = false;
        var kids = new List<Transform>();
        foreach (Transform t in transform) if (t.gameObject.activeSelf) kids.Add(t);
        int cols = columns > 0 ? columns : Mathf.Max(1, kids.Count);
        var bounds = new Bounds[kids.Count];
        var colWidth = new float[cols];
        var rowHeight = new float[(kids.Count + cols - 1) / cols];
        for (int i = 0; i < kids.Count; i++)
        {
            bounds[i] = NGUIMath.CalculateRelativeWidgetBounds(kids[i]);
            colWidth[i % cols] = Mathf.Max(colWidth[i % cols], bounds[i].size.x);
            rowHeight[i / cols] = Mathf.Max(rowHeight[i / cols], bounds[i].size.y);
        }
        float x = 0f, y = 0f;
        for (int i = 0; i < kids.Count; i++)
        {
            if (i % cols == 0) { x = 0f; if (i > 0) y += rowHeight[i / cols - 1] + padding.y * 2f; }
            Vector3 scale = kids[i].localScale;
            kids[i].localPosition = new Vector3(padding.x + x - bounds[i].min.x * scale.x, -padding.y - y - bounds[i].max.y * scale.y, kids[i].localPosition.z);
            x += colWidth[i % cols] + padding.x * 2f;
        }
    }
}

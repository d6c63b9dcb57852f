// Stand-in for NGUI: UIGrid, which places its active children in cells, maxPerLine to a line (0: one
// line), at its start and in the frame after repositionNow is set.
using System.Collections.Generic;
using UnityEngine;

public class UIGrid : UIWidgetContainer
{
    public enum Arrangement { Horizontal, Vertical }
    public enum Sorting { None, Alphabetic }

    public Arrangement arrangement = Arrangement.Horizontal;
    public Sorting sorting = Sorting.None;
    public int maxPerLine;
    public float cellWidth = 200f;
    public float cellHeight = 200f;
    bool mReposition;

    public bool repositionNow { set { if (value) { mReposition = true; enabled = true; } } }

    void Start() { Reposition(); enabled = false; }
    void Update() { if (mReposition) Reposition(); enabled = false; }

    public void Reposition()
    {
        mReposition = false;
        var kids = new List<Transform>();
        foreach (Transform t in transform) if (t.gameObject.activeSelf) kids.Add(t);
        if (sorting == Sorting.Alphabetic) kids.Sort((a, b) => string.CompareOrdinal(a.name, b.name));
        int x = 0, y = 0;
        foreach (Transform t in kids)
        {
            float z = t.localPosition.z;
            t.localPosition = arrangement == Arrangement.Horizontal ? new Vector3(cellWidth * x, -cellHeight * y, z) : new Vector3(cellWidth * y, -cellHeight * x, z);
            if (++x >= maxPerLine && maxPerLine > 0) { x = 0; ++y; }
        }
    }
}

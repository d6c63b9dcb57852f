// Stand-in for NGUI: UIDrawCall. Nothing is batched or drawn: each enabled panel has one draw call,
// and the draw calls, ordered by their panels' depth, take render queues upward from 3000.
using System.Linq;

public class UIDrawCall
{
    public static BetterList<UIDrawCall> activeList = new BetterList<UIDrawCall>();
    public UIPanel panel;
    public int finalRenderQueue { get; private set; }

    internal static UIDrawCall Create(UIPanel panel)
    {
        var dc = new UIDrawCall { panel = panel };
        activeList.Add(dc);
        Sort();
        return dc;
    }

    internal static void Destroy(UIDrawCall dc)
    {
        activeList.Remove(dc);
        Sort();
    }

    internal static void Sort()
    {
        UIDrawCall[] sorted = activeList.buffer.Take(activeList.size).OrderBy(d => d.panel.depth).ToArray();
        for (int i = 0; i < sorted.Length; i++)
        {
            activeList[i] = sorted[i];
            sorted[i].finalRenderQueue = 3000 + i;
        }
    }
}

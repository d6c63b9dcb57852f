// Stand-in for NGUI: UIPanel, the root of a group of widgets with its own alpha and depth.
using UnityEngine;

public class UIPanel : UIRect
{
    [SerializeField] float mAlpha = 1f;
    [SerializeField] int mDepth;
    UIDrawCall drawCall;

    public override float alpha { get { return mAlpha; } set { mAlpha = Mathf.Clamp01(value); } }
    public int depth { get { return mDepth; } set { mDepth = value; UIDrawCall.Sort(); } }

    void OnEnable() { drawCall = UIDrawCall.Create(this); }
    void OnDisable() { UIDrawCall.Destroy(drawCall); }
}

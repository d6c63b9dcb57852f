// Stand-in for NGUI: widgets hold what they show (text, sprite, colour, size, alpha); nothing is drawn.
using System.Collections.Generic;
using UnityEngine;

public abstract class UIRect : MonoBehaviour
{
    public abstract float alpha { get; set; }
    public GameObject cachedGameObject { get { return gameObject; } }
    public Transform cachedTransform { get { return transform; } }
}

public class UIWidget : UIRect
{
    public enum Pivot { TopLeft, Top, TopRight, Left, Center, Right, BottomLeft, Bottom, BottomRight }

    [SerializeField] protected Color mColor = Color.white;
    [SerializeField] protected int mWidth = 100;
    [SerializeField] protected int mHeight = 100;
    [SerializeField] protected int mDepth;
    public Pivot pivot = Pivot.Center;

    public bool autoResizeBoxCollider;
    UIPanel mPanel;

    public Color color { get { return mColor; } set { mColor = value; } }
    public override float alpha { get { return mColor.a; } set { mColor.a = value; } }
    public int width { get { return mWidth; } set { SetDimensions(value, mHeight); } }
    public int height { get { return mHeight; } set { SetDimensions(mWidth, value); } }
    public int depth { get { return mDepth; } set { mDepth = value; } }
    public void SetDimensions(int w, int h)
    {
        mWidth = w; mHeight = h;
        if (autoResizeBoxCollider) ResizeCollider();
    }
    public virtual void MakePixelPerfect() { }

    /// <summary>The panel above the widget, found again after RemoveFromPanel.</summary>
    public UIPanel panel { get { return mPanel != null ? mPanel : (mPanel = GetComponentInParent<UIPanel>()); } }
    public void RemoveFromPanel() { mPanel = null; }

    /// <summary>Where the pivot sits in the rectangle: (0, 0) bottom left to (1, 1) top right.</summary>
    internal Vector2 pivotOffset { get { int p = (int)pivot; return new Vector2(p % 3 * 0.5f, 1f - p / 3 * 0.5f); } }

    /// <summary>Fits the object's box collider to the widget's rectangle.</summary>
    public void ResizeCollider()
    {
        BoxCollider box = GetComponent<BoxCollider>();
        if (box == null) return;
        Vector2 po = pivotOffset;
        box.center = new Vector3((0.5f - po.x) * mWidth, (0.5f - po.y) * mHeight, box.center.z);
        box.size = new Vector3(mWidth, mHeight, box.size.z);
    }
}

public class UILabel : UIWidget
{
    public enum Overflow { ShrinkContent, ClampContent, ResizeFreely, ResizeHeight }

    [SerializeField] string mText = "";
    [SerializeField] Overflow mOverflow = Overflow.ShrinkContent;
    public Color effectColor = Color.black;
    public int fontSize = 16;

    public string text { get { return mText; } set { mText = value ?? ""; ProcessText(); } }
    /// <summary>ResizeFreely fits the width and height to the text, ResizeHeight the height.</summary>
    public Overflow overflowMethod { get { return mOverflow; } set { mOverflow = value; ProcessText(); } }

    /// <summary>Loads this label's settings into NGUIText.</summary>
    public void UpdateNGUIText()
    {
        NGUIText.fontSize = fontSize;
        NGUIText.rectWidth = mWidth;
        NGUIText.wrap = mOverflow != Overflow.ResizeFreely;
    }

    void ProcessText()
    {
        if (mOverflow != Overflow.ResizeFreely && mOverflow != Overflow.ResizeHeight) return;
        UpdateNGUIText();
        Vector2 size = NGUIText.CalculatePrintedSize(mText);
        SetDimensions(mOverflow == Overflow.ResizeFreely ? Mathf.CeilToInt(size.x) : mWidth, Mathf.CeilToInt(size.y));
    }
}

public class UIAtlas : MonoBehaviour
{
    /// <summary>The names of the atlas's sprites.</summary>
    public List<string> spriteList = new List<string>();
}

public class UISprite : UIBasicSprite
{
    [SerializeField] string mSpriteName = "";
    public UIAtlas atlas;

    public string spriteName { get { return mSpriteName; } set { mSpriteName = value; } }
}

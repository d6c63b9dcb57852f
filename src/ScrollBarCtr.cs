using XLua;
using UnityEngine;

/// <summary>
/// Fades the scroll-hint arrow when the list is short or scrolled near its end.
/// </summary>
public class ScrollBarCtr : MonoBehaviour
{
    UIProgressBar uibar;

    UISprite arrow;

    public bool isNeedShake = true;


    public Transform List;

    int AcitveObjCount;
    // Use this for initialization
    void Start()
    {
        uibar = gameObject.GetComponent<UIProgressBar>();

        arrow = gameObject.GetComponent<UISprite>();

        // The bob is added only if no tween exists yet. It swings 4 units below and above the
        // start position, so a y of 100 moves between 96 and 104, with each leg taking 0.3 s.
        if (isNeedShake && gameObject.GetComponent<TweenPosition>() == null)
        {
            TweenPosition tw = gameObject.AddComponent<TweenPosition>();
            tw.duration = 0.3f;
            tw.from = transform.localPosition + new Vector3(0, -4, 0);
            tw.to = transform.localPosition + new Vector3(0, 4, 0);
            tw.style = UITweener.Style.PingPong;
        }

        // Visible children are counted once here, so later activations do not change the count.
        AcitveObjCount = 0;
        if (List != null)
        {
            for (int i = 0; i < List.childCount; i++)
            {
                if (List.GetChild(i).gameObject.activeInHierarchy)
                {
                    AcitveObjCount++;
                }
            }
        }
    }

    // Update is called once per frame
    void Update()
    {

        if (gameObject.activeSelf && uibar != null)
        {
            // A list of four or fewer visible children always hides the arrow.
            if (List != null && AcitveObjCount <= 4)
            {

                arrow.alpha = 0.01f;
                
            }
            else
            {
                // Progress above 0.95 counts as already at the end.
                if (uibar.value > 0.95f)
                {
                    arrow.alpha = 0.01f;
                }
                else
                {
                    arrow.alpha = 1;
                }
            }
            
        }
    }
}

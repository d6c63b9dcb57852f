/*
 * Drives the small scene components through EngineLoop frames and checks their timing and state
 * changes. Make creates a named object holding one component, optionally under a parent. Where a
 * field must be set before a component is enabled, the test builds the object inactive, sets the
 * field and only then activates it.
 */
using UnityEngine;
using Xunit;

/// <summary>The small components of the first commit, run over frames.</summary>
public class ComponentTests
{
    static T Make<T>(GameObject parent = null) where T : Component
    {
        var go = new GameObject(typeof(T).Name);
        if (parent != null) go.transform.parent = parent.transform;
        return go.AddComponent<T>();
    }

    [Fact]
    public void DelayActiveShowsItsObjectAgainAfterTheDelay()
    {
        Play.Start();
        // Expected timing: the object hides on the first frame and shows again once the 1 s delay
        // has passed, so it is still hidden at 0.6 s in total and shown at 1.2 s.
        var d = Make<DelayActive>();
        d.delayTime = 1f;
        EngineLoop.Frame(0.1f);
        Assert.False(d.gameObject.activeSelf);
        EngineLoop.Run(0.5f);
        Assert.False(d.gameObject.activeSelf);
        EngineLoop.Run(0.6f);
        Assert.True(d.gameObject.activeSelf);
    }

    [Fact]
    public void DeadTimeDestroysItsObjectOrItsRoot()
    {
        Play.Start();
        // Both objects must survive 1.4 s and be gone by 1.6 s; with destroyRoot the whole root
        // goes, not only the child holding the component.
        var own = Make<DeadTime>();
        var root = new GameObject("root");
        // Root stays inactive until destroyRoot is set, so the component already sees the flag
        // when it is enabled.
        root.SetActive(false);
        Make<DeadTime>(root).destroyRoot = true;
        root.SetActive(true);
        EngineLoop.Run(1.4f);
        Assert.True(own != null && root != null);
        EngineLoop.Run(0.2f);
        Assert.True(own == null && root == null);
    }

    [Fact]
    public void DelayDeactiveChildShowsThenHidesChildren()
    {
        Play.Start();
        var parent = new GameObject("parent");
        // Parent and children start inactive; activating the parent after delayTime is set is
        // expected to show both children at once and hide them after 2 s.
        parent.SetActive(false);
        var a = new GameObject("a"); a.transform.parent = parent.transform; a.SetActive(false);
        var b = new GameObject("b"); b.transform.parent = parent.transform; b.SetActive(false);
        var d = parent.AddComponent<DelayDeactiveChild>();
        d.delayTime = 2f;
        parent.SetActive(true);
        Assert.True(a.activeSelf && b.activeSelf);
        EngineLoop.Run(2.1f);
        Assert.False(a.activeSelf || b.activeSelf);
    }

    [Fact]
    public void AdEffectHidesTheAdTwoSecondsAfterEnable()
    {
        Play.Start();
        var ad = new GameObject("ad");
        var host = new GameObject("host");
        host.SetActive(false);
        // adObj is assigned while the host is inactive, so enabling the host shows the ad at once;
        // it must still show at 1.9 s and be hidden at 2.1 s.
        host.AddComponent<AdEffectCtr>().adObj = ad;
        ad.SetActive(false);
        host.SetActive(true);
        Assert.True(ad.activeSelf);
        EngineLoop.Run(1.9f);
        Assert.True(ad.activeSelf);
        EngineLoop.Run(0.2f);
        Assert.False(ad.activeSelf);
    }

    [Fact]
    public void AdControllerCopiesTheTileAndASecondCallCloses()
    {
        Play.Start();
        var c = Make<AdController>();
        c.AdContent = new GameObject("content");
        c.AdContent.SetActive(false);
        c.Icon = Make<UISprite>(); c.IconSprite = Make<UISprite>();
        c.Content1 = Make<UILabel>(); c.Content2 = Make<UILabel>();
        c.txt1 = Make<UILabel>(); c.txt2 = Make<UILabel>();
        c.IconSprite.spriteName = "gift";
        // The label holds a backslash followed by n, which the test expects ShowAdContent to turn
        // into a real line break in Content1; txt2 is copied as it is.
        c.txt1.text = "line one\\nline two";
        c.txt2.text = "plain";
        c.ShowAdContent();
        Assert.True(c.AdContent.activeSelf);
        Assert.Equal("gift", c.Icon.spriteName);
        Assert.Equal("line one\nline two", c.Content1.text);
        Assert.Equal("plain", c.Content2.text);
        // A second call while the content is shown hides it, so the method toggles.
        c.ShowAdContent();
        Assert.False(c.AdContent.activeSelf);
    }

    [Fact]
    public void ScrollBarArrowFadesForShortListsAndAtTheEnd()
    {
        Play.Start();
        var list = new GameObject("list");
        // Six active rows here; two are hidden later for the short-list case.
        for (int i = 0; i < 6; i++) new GameObject("row" + i).transform.parent = list.transform;
        var go = new GameObject("bar");
        go.SetActive(false);
        var bar = go.AddComponent<UIScrollBar>();
        var arrow = go.AddComponent<UISprite>();
        // With the bar at y 100, the arrow tween is expected to run from 96 to 104, four units
        // either side.
        go.transform.localPosition = new Vector3(0, 100, 0);
        var ctr = go.AddComponent<ScrollBarCtr>();
        ctr.List = list.transform;
        go.SetActive(true);
        // At value 0.5 the arrow is fully shown; at 0.96, near the end, it fades to 0.01.
        bar.value = 0.5f;
        EngineLoop.Frame(0.01f);
        Assert.Equal(1f, arrow.alpha);
        var tw = go.GetComponent<TweenPosition>();
        Assert.Equal(96f, tw.from.y, 3);
        Assert.Equal(104f, tw.to.y, 3);
        bar.value = 0.96f;
        EngineLoop.Frame(0.01f);
        Assert.Equal(0.01f, arrow.alpha);

        // With four rows left active, the new bar's arrow is expected to fade even at value 0.1;
        // the two frames let the component start and then update.
        list.transform.GetChild(0).gameObject.SetActive(false);
        list.transform.GetChild(1).gameObject.SetActive(false);
        var shortGo = new GameObject("bar2");
        shortGo.AddComponent<UIScrollBar>().value = 0.1f;
        var shortArrow = shortGo.AddComponent<UISprite>();
        shortGo.AddComponent<ScrollBarCtr>().List = list.transform;
        EngineLoop.Frame(0.01f);
        EngineLoop.Frame(0.01f);
        Assert.Equal(0.01f, shortArrow.alpha);
    }

    [Fact]
    public void SuitLabelWidthFollowsTheScreenAspect()
    {
        Play.Start();
        var label = Make<UILabel>();
        label.gameObject.AddComponent<SuitLabel>();
        // The two frames let SuitLabel start and then size the label: 1280×720 gives a width of
        // 1090 and 1600×1000 gives 982. The screen is set back afterwards so later tests keep
        // 1280×720.
        Screen.width = 1280; Screen.height = 720;
        EngineLoop.Frame(0.01f);
        EngineLoop.Frame(0.01f);
        Assert.Equal(1090, label.width);
        Screen.width = 1600; Screen.height = 1000;
        EngineLoop.Frame(0.01f);
        Assert.Equal(982, label.width);
        Screen.width = 1280; Screen.height = 720;
    }

    [Fact]
    public void SliderLocksThenSlidesBackWithTheLanguageTexts()
    {
        Play.Start();
        var s = Make<sliderControl>();
        s.thumb = Make<UISprite>();
        s.Slider = Make<UISlider>();
        s.txt = Make<UILabel>();
        // A near-zero value with play() locks the slider: after 0.2 s it reads 0 and shows the
        // lock texts. A second play() and 9 s unlock it, and RestSlide moves the value to 1.
        s.Slider.value = 0.01f;
        s.play();
        EngineLoop.Run(0.2f);
        Assert.False(s.GetSlider());
        Assert.Equal(0f, s.Slider.value);
        Assert.Equal("锁定", s.txt.text);
        Assert.Equal("锁定", s.thumb.spriteName);
        s.play();
        EngineLoop.Run(9f);
        Assert.True(s.GetSlider());
        Assert.Equal("滑动", s.txt.text);
        s.Slider.value = 0.3f;
        s.RestSlide();
        Assert.Equal(1f, s.Slider.value);
    }
}

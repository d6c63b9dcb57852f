/*
 * Pops up a power value that counts up to its new total. ShowPower sets the start and goal and
 * starts the NumberAnimating coroutine, which steps the label, holds for a second, fades the
 * background and hides the object. isRunning, shared by all three methods, keeps a second call
 * from starting another coroutine while one is running.
 */
using System.Collections;
using XLua;

public class ShowPowerAndAdd : UnityEngine.MonoBehaviour
{
    public UnityEngine.GameObject Bg;

    public UILabel PowerLabel;

    public UILabel PowerAddLabel;

    private int currentNum;

    private int goalNum;

    private bool isRunning;

    [Hotfix]
    public ShowPowerAndAdd()
    {
    }

    [Hotfix]
    public void ShowPower(int CurrentNum, int AddNum)
    {
        if (this.isRunning && this.currentNum >= this.goalNum)
        {
            base.StopCoroutine("NumberAnimating");
            this.isRunning = false;
        }
        base.gameObject.SetActive(true);
        TweenAlpha.Begin(this.Bg, 0.1f, 1f);
        this.currentNum = CurrentNum;
        this.goalNum = AddNum + this.currentNum;
        this.PowerLabel.text = CurrentNum.ToString();
        this.PowerAddLabel.text = "+";
        string text = AddNum.ToString();
        // Each digit of AddNum gets a g prefix, e.g. 305 becomes +g3g0g5.
        for (int i = 0; i < text.Length; i++)
        {
            string str = "g" + text[i];
            this.PowerAddLabel.text += str;
        }
        // When a run is already going, only the values change and the running coroutine continues
        // toward the new goal.
        if (!this.isRunning)
        {
            if (GUIManager.MainGUIPanel.IsShow())
            {
                base.StartCoroutine("NumberAnimating");
            }
            else
            {
                base.gameObject.SetActive(false);
            }
        }
    }

    [Hotfix]
    private IEnumerator NumberAnimating()
    {
        this.isRunning = true;
        yield return null;
        yield return null;
        yield return null;
        // The step is a twentieth of the gap, rounded up; a gap of 250 gives 13, so about 20
        // updates three frames apart. The last step can overshoot, which the line after the loop
        // corrects.
        int step = UnityEngine.Mathf.CeilToInt((float)(this.goalNum - this.currentNum) / 20f);
        while (this.currentNum < this.goalNum)
        {
            this.currentNum += step;
            this.PowerLabel.text = this.currentNum.ToString();
            yield return null;
            yield return null;
            yield return null;
        }
        this.PowerLabel.text = this.goalNum.ToString();
        yield return new UnityEngine.WaitForSeconds(1f);
        TweenAlpha.Begin(this.Bg, 0.8f, 0f);
        yield return new UnityEngine.WaitForSeconds(0.8f);
        base.gameObject.SetActive(false);
        this.isRunning = false;
    }

    [Hotfix]
    public void ClosePowerEff()
    {
        // The explicit stop happens only when the object is active and the main panel is shown;
        // deactivating the object stops its coroutines in any case.
        if (base.gameObject.activeSelf && GUIManager.MainGUIPanel.IsShow())
        {
            base.StopCoroutine("NumberAnimating");
        }
        this.isRunning = false;
        base.gameObject.SetActive(false);
    }
}

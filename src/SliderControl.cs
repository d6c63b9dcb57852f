/*
 * Animates a UISlider between full and empty to switch between a slide state and a lock state.
 * play() starts one pass, then Update calls changge every frame. The value falls while _isSlide is
 * true and rises while it is false. Reaching 0 or 1 ends the pass, flips _isSlide and swaps the
 * thumb sprite, label text and label colours. RestSlide jumps straight back to the slide state
 * without animating.
 */
using UnityEngine;

public class sliderControl : MonoBehaviour
{
    public UISprite thumb;
    public UISlider Slider;
    public float spacetime;
    private bool _isSlide;
    private bool isplay;
    public UILabel txt;
    #region mono
    void Start()
    {
    }
    public void play()
    {
        isplay = true;
    }
    /// <summary>
    /// True means the next pass moves the slider toward 0, into the lock state.
    /// </summary>
    public bool GetSlider()
    {
        return _isSlide;
    }
	void Update () {
        if (isplay)
        {
            changge();
        }
	}
    public sliderControl()
    {
        // Runs when Unity creates the component. Any inspector value for the serialized spacetime
        // field replaces this default.
        spacetime = 0.2f;
        _isSlide = true;
    }
    #endregion
    private void changge()
    {
        if (_isSlide)
        {
            if (isplay)
            {
                thumb.spriteName = "锁定";
                // The step uses deltaTime because it runs in Update, so speed is independent of the
                // frame rate.
                Slider.value -= spacetime * Time.deltaTime;
                // At spacetime 0.2 per second, a full pass from 1 to 0 takes about 5 seconds. The
                // value may overshoot past 0 before the check stops the pass.
                if (Slider.value <= 0)
                {
                    isplay = false;
                    _isSlide = false;
                    txt.color = new Color(218/255.0f, 240/255.0f, 255/255.0f);
                    txt.effectColor = new Color(0, 52/255.0f, 128/255.0f);
                    txt.text = SystemManager.database.GetLanguagePark("newpanel", "lock");
                }
            }
        }
        else
        {
            if (isplay)
            {
                thumb.spriteName = "滑动";
                Slider.value += spacetime * Time.deltaTime;
                if (Slider.value >= 1)
                {
                    isplay = false;
                    _isSlide = true;
                    txt.color =
                        new Color(255 / 255.0f, 255 / 255.0f, 255 / 255.0f);
                    txt.effectColor = new Color(129 / 255.0f, 60 / 255.0f, 0);
                    txt.text = SystemManager.database.GetLanguagePark("newpanel", "slide");
                }
            }
        }
    }
    /// <summary>
    /// Puts the slider back in the unlocked state at full value without animating. isplay is
    /// cleared.
    /// </summary>
    public void RestSlide()
    {
        isplay = false;
        _isSlide = true;
        txt.color = new Color(255 / 255.0f, 255 / 255.0f, 255 / 255.0f);
        txt.effectColor = new Color(129 / 255.0f, 60 / 255.0f, 0);
        thumb.spriteName = "滑动";
        Slider.value = 1;
        txt.text = SystemManager.database.GetLanguagePark("newpanel", "slide");
    }
}

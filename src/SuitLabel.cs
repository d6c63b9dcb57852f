/*
 * Each frame, sets the attached label's width from the screen's aspect ratio, looking the label up
 * lazily and retrying on later frames until it is found.
 */
using UnityEngine;

public class SuitLabel : MonoBehaviour {

    UILabel PixelLabel;

	// Use this for initialization
	void Start () {
	
	}

    void GetPixelLabel()
    {
        PixelLabel = this.gameObject.GetComponent<UILabel>();
    }
	
	// Update is called once per frame
	void Update () {

		if (PixelLabel == null)
        {
            GetPixelLabel();
        }

        if (PixelLabel != null)
        {
            MakeLabelPixel(PixelLabel);
        }
	}

    void MakeLabelPixel(UILabel lab)
    {

        if (lab != null)
        {
            //获取当前设备的分辨率

            float sw = Screen.width;
            float sh = Screen.height;

            float can = (float)Screen.width / (float)Screen.height;
            float wStand = (float)1.775f;//16 / 9;
            float hStand = (float)1.25f;


            // Turns the ratio into a fraction between 1.25 and 1.775; for 4:3, (1.333 - 1.25) /
            // 0.525 ≈ 0.16.
            can = (can - hStand) / (wStand - hStand);

	    // Lerp clamps the fraction, so narrower screens get 768 and wider ones 1090; 4:3 gives
	    // about 819.
	    int labPix = (int)Mathf.Lerp(768f, 1090f, can);


            lab.width = labPix;
        }
    }
}

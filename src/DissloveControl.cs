/*
 * Drives a material's shader properties from on-screen buttons: two toggle 0/1 flags on the
 * material, and a third cycles a dissolve mode that Update turns into a time-based dissolve
 * amount.
 */
using UnityEngine;

public class DissloveControl : MonoBehaviour {

    public Material material;

    private int OpenLight = 1;
    private int OpenOutLine = 1;
    private int OpenDisslove = 1;
    private float time1;

    void Start () {
        material.SetInt("_OpenLight", OpenLight);
        material.SetInt("_OpenOutLine", OpenOutLine);
    }

    void Update () {
        // Grows 0.1 per second and is never clamped, so after 5 seconds d is 0.5.
        time1 += Time.deltaTime * 0.1f;
        float d = time1;
        // Mode 1 writes nothing here, keeping the 0 set when it was chosen.
        if (OpenDisslove == 0) {
            material.SetFloat("_DissloveAmount", 1 - d);
        }
        if (OpenDisslove == 2) {
            material.SetFloat("_DissloveAmount", d);
        }
    }

    /// <summary>
    /// Maps 0 to 1 and any other value to 0.
    /// </summary>
    private int reverseintTobool(int b) {
        if (b == 0) {
            return 1;
        }else {
            return 0;
        }
    }

    private void OnGUI() {
        if (GUI.Button(new Rect(10,10,100,50), "开关灯效")) {
            OpenLight = reverseintTobool(OpenLight);
            material.SetInt("_OpenLight", OpenLight);
        }
        if (GUI.Button(new Rect(10,70,100,50), "开关轮廓特效")) {
            OpenOutLine = reverseintTobool(OpenOutLine);
            material.SetInt("_OpenOutLine", OpenOutLine);
        }
        if (GUI.Button(new Rect(10,120,100,50), "切换消隐特效")) {
            // Each mode starts from d = 0; modes cycle 1, 2, 0, 1.
            time1 = 0;
            OpenDisslove++;
            if (OpenDisslove > 2) {
                OpenDisslove = 0;
            }
            if (OpenDisslove == 1) {
                material.SetFloat("_DissloveAmount", 0);
            }
            GUI.Label (new Rect (120, 70, 50, 50), OpenDisslove + "");
        }
        GUI.Label (new Rect (120, 10, 50, 50), OpenLight + "");
        GUI.Label (new Rect (120, 70, 50, 50), OpenOutLine + "");
        GUI.Label (new Rect (120, 120, 50, 50), OpenDisslove + "");
    }
}

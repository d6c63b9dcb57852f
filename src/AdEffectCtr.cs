/*
 * Each time this component is enabled, it shows adObj and hides it two seconds later.
 */
using UnityEngine;

public class AdEffectCtr : MonoBehaviour {
    public GameObject adObj;
    void OnEnable()
    {
        adObj.SetActive(true);
        Invoke("adClose", 2);
    }


    void adClose()
    {
        adObj.SetActive(false);
    }
}

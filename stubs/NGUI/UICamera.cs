// Stand-in for NGUI: UICamera, which sends touches to objects as messages. Nothing is touched here;
// a click arrives as Notify(go, "OnClick", null), a press as Notify(go, "OnPress", true).
using UnityEngine;

public class UICamera : MonoBehaviour
{
    public static void Notify(GameObject go, string funcName, object obj)
    {
        if (go != null && go.activeInHierarchy) go.SendMessage(funcName, obj, SendMessageOptions.DontRequireReceiver);
    }
}

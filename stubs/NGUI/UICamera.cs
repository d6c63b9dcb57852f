// Stand-in for NGUI: UICamera, which sends input events to the object under the pointer; here
// Notify sends them as the player's touch would (nothing is drawn, so nothing is hit-tested).
using UnityEngine;

public class UICamera : MonoBehaviour
{
    public static void Notify(GameObject go, string funcName, object obj)
    {
        if (go != null && go.activeInHierarchy) go.SendMessage(funcName, obj, SendMessageOptions.DontRequireReceiver);
    }
}

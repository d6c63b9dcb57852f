/*
 * Holds a sprite, a label and an Action field, with no behaviour of its own.
 */
using System;
using XLua;

public class missionTemplate : UnityEngine.MonoBehaviour
{
    public UISprite bg;

    public UILabel desc;

    public Action OnPress;

    [Hotfix]
    public missionTemplate()
    {
    }
}

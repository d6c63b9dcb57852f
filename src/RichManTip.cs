/*
 * Shows a text tip panel and, while GUIManager.PadPlayCraps is active in the hierarchy, hides its
 * ShaiziTrs and RoleTrs objects; CloseTip hides the panel and shows them again.
 */
using UnityEngine;
using XLua;

    [LuaCallCSharp]
    public class RichManTip : MonoBehaviour
    {

        public UILabel Desc;

        [XLua.Hotfix]
        public RichManTip()
        {

        }

        [XLua.Hotfix]
        public void ShowRichManTip(string  data)
        {
            Desc.text = data;
            gameObject.SetActive(true);
            if (GUIManager.PadPlayCraps.gameObject.activeInHierarchy)
            {
                GUIManager.PadPlayCraps.ShaiziTrs.SetActive(false);
                GUIManager.PadPlayCraps.RoleTrs.gameObject.SetActive(false);
            }
        }


        [XLua.Hotfix]
        public void CloseTip()
        {
            gameObject.SetActive(false);
            // The check runs again at close, so the two objects are re-enabled whenever the craps
            // panel is active then, even if showing the tip did not hide them.
            if (GUIManager.PadPlayCraps.gameObject.activeInHierarchy)
            {
                GUIManager.PadPlayCraps.ShaiziTrs.SetActive(true);
                GUIManager.PadPlayCraps.RoleTrs.gameObject.SetActive(true);
            }
        }
    }

using UnityEngine;
using System.Collections.Generic;
using System;
#pragma warning disable 1591
/// <summary>
/// unity扩展类
/// </summary>
public static class ExtensionMethods
{
    #region UI扩展
   
    /// <summary>
    /// 动画执行的跳转设置处理
    /// </summary>
    public static void PlayUiTweener<T>(this GameObject go, Action<T> actionSetFromTo) where T : UITweener
    {
        // A null object returns before the setup action runs, so the action never sees a missing
        // tween.
        if (go == null)
        {
            return;
        }
        var tw = go.GetComponent<T>();
        if (tw == null)
            tw = go.AddComponent<T>();
        // The from/to values are set before ResetToBeginning, so the reset and the forward play
        // start from the values just set. This also holds for a tween that was just added.
        actionSetFromTo(tw);
        tw.ResetToBeginning();
        tw.PlayForward();
    }
    /// <summary>
    /// 在子物体中按名字查找对象
    /// 若对象自身同名，返回该对象；否则返回其同名的直接子对象
    /// </summary>
    public static GameObject FindByTrans(this GameObject root, string targetName)
    {
        // The predicate fills findGo as it runs. Its value matters only when an object matched
        // through a direct child named targetName, and then that child is returned.
        Transform findGo = null;
        GameObject obj = root.FindChildGameObject(o =>
        {
            if (o.name == targetName)
                return true;
            // The name check comes first. When the object's own name matches, Find is skipped and
            // findGo stays null.
            if ((findGo = o.transform.Find(targetName)) != null)
                return true;
            return false;
        });

        if (findGo != null)
        {
            return findGo.gameObject;
        }

        return obj;
    }

    /// <summary>
    /// 查找子对象
    /// </summary>
    public static GameObject FindChildGameObject(this Component com, Predicate<GameObject> predicate)
    {
        return com.gameObject.FindChildGameObject(predicate);
    }

    public static GameObject FindChildGameObject(this GameObject rootGo, Predicate<GameObject> predicate)
    {
        if (rootGo == null)
            return null;
        GameObject outGo = null;
        var isReturn = false;
        // Objects are visited depth-first, with the root first and then children in index order.
        // The first match wins.
        rootGo.ForObjectsSubTree(o =>
        {
            if (predicate(o))
            {
                outGo = o;
                isReturn = true;
                return true;
            }
            return false;
        }, ref isReturn);
        return outGo;
    }
    /// <summary>
    /// 遍历物体的层级结构  
    /// </summary>
    public static void ForObjectsSubTree(this GameObject root, Predicate<GameObject> func, ref bool isReturn)
    {
        if (root == null || func == null)
            return;
        // Once a match sets isReturn, every remaining sibling and subtree is skipped.
        if (isReturn)
            return;
        isReturn = func(root);
        for (int i = 0; i < root.transform.childCount; i++)
        {
            root.transform.GetChild(i).gameObject.ForObjectsSubTree(func, ref isReturn);
        }
    }
    /// <summary>
    /// 在所有子物体中寻找满足条件的组件
    /// </summary>
    public static T[] GetComponentsInChildren<T>(this Component com, Predicate<T> predicate) where T : Component
    {
        return com.gameObject.GetComponentsInChildren(predicate);
    }

    public static T[] GetComponentsInChildren<T>(this GameObject go, Predicate<T> predicate) where T : Component
    {
        // The true argument includes inactive objects, and Unity also includes the object's own
        // components. A null predicate returns this array unfiltered.
        var components = go.GetComponentsInChildren<T>(true);
        if (predicate == null)
            return components;
        var returnCom = new List<T>();
        for (int index = 0; index < components.Length; index++)
        {
            T component = components[index];
            if (component == null)
            {
                continue;
            }
            if (predicate(component))
            {
                returnCom.Add(component);
            }
        }

        return returnCom.ToArray();
    }
    /// <summary>
    /// array的shift方法
    /// </summary>
    public static T shift<T>(this T[] array)
    {
        // This shifts in place and keeps the array's length, so the last slot keeps its old value.
        // Example: [1,2,3] returns 1 and leaves [2,3,3]. An empty array returns default(T).
        if (array.Length > 0)
        {
            var arr = array.GetValue(0);
            Array.Copy(array, 1, array, 0, array.Length - 1);
            return (T)arr;
        }
        return default(T);

    }
    /// <summary>
    /// 扩展曾用于界面排序，先试用int 解析，解析后在用int 排序
    /// </summary>
    public static int ExtendSortByName(this UIWidgetContainer uiContainer, Transform a, Transform b)
    {
        int aID, bID;
        // Numbers are compared only when both names parse as int, so "2" sorts before "10".
        // Otherwise a culture-aware string compare is used.
        if (int.TryParse(a.name, out aID) && int.TryParse(b.name, out bID))
        {
            return aID - bID;
        }
        return String.Compare(a.name, b.name);
    }
    /// <summary>
    /// 获取UIWidget 的坐标和大小
    /// </summary>
    public static Rect GetControlRect(this UIWidget widGet)
    {
        var rect = new Rect(0, 0, 0, 0);
        if (widGet == null)
            return rect;
        // x and y come from the transform's world position. width and height are the widget's own
        // size.
        var center = widGet.transform.position;
        rect.x = center.x;
        rect.y = widGet.transform.position.y;
        rect.width = widGet.width;
        rect.height = widGet.height;
        return rect;
    }
    /// <summary>
    /// 设置icon是否为灰色
    /// </summary>
    /// <param name="iconSprite"></param>
    /// <param name="isGray"></param>
    public static void SetGray(this UISprite iconSprite, bool isGray)
    {
        // Gray is shown as a black tint, and clearing it restores the white default tint.
        if (isGray)
        {
            iconSprite.color = Color.black;
        }
        else
        {
            iconSprite.color = Color.white;
        }
    }
    #endregion
    #region string扩展类
    public static string[] split(this string s, string p)
    {
        return s.Split(new string[] { p }, StringSplitOptions.None);
    }
    public static bool IsNullOrEmpty(this string s)
    {
        return string.IsNullOrEmpty(s);
    }

    public static int ToInt(this string s)
    {
        int i = 0;
        // Null or unparseable text returns 0, because TryParse writes 0 on failure.
        int.TryParse(s, out i);
        return i;
    }
    public static uint ToUint(this string s)
    {
        uint ret = 0;
        uint.TryParse(s, out ret);
        return ret;
    }
   
    /// <summary>
    /// 转换为中文读写
    /// </summary>
    public static string ToChinese(this int s)
    {
        string cn = string.Empty;
        char[] des = { '零', '一', '二', '三', '四', '五', '六', '七', '八', '九' };
        for (int i = 0; i < s.ToString().Length; i++)
        {
            // Each digit is read on its own with no place units, so 105 gives "一零五". The '-' sign
            // falls outside 0-9 and is skipped, so -12 gives "一二".
            int num = s.ToString()[i] - '0';
            if (num < 0 || num > 9)
                continue;
            cn = cn + des[num];
        }
        return cn;
    }
    /// <summary>
    /// 转换为中文读写
    /// </summary>
    public static string ToChinese(this uint s)
    {
        string cn = string.Empty;
        // This is the same digit-by-digit reading as the int version. For example, 20 gives "二零".
        for (int i = 0; i < s.ToString().Length; i++)
        {
            if (s.ToString()[i] == '0')
            {
                cn += "零";
            }
            else if (s.ToString()[i] == '1')
            {
                cn += "一";
            }
            else if (s.ToString()[i] == '2')
            {
                cn += "二";
            }
            else if (s.ToString()[i] == '3')
            {
                cn += "三";
            }
            else if (s.ToString()[i] == '4')
            {
                cn += "四";
            }
            else if (s.ToString()[i] == '5')
            {
                cn += "五";
            }
            else if (s.ToString()[i] == '6')
            {
                cn += "六";
            }
            else if (s.ToString()[i] == '7')
            {
                cn += "七";
            }
            else if (s.ToString()[i] == '8')
            {
                cn += "八";
            }
            else if (s.ToString()[i] == '9')
            {
                cn += "九";
            }
        }
        return cn;
    }

    #endregion
    #region list扩展类
    /// <summary>
    /// 从列表删除一项
    /// </summary>
    public static T Shift<T>(this List<T> l)
    {
        // A null or empty list returns default(T), which can't be told apart from a stored default
        // value.
        if (l != null && l.Count > 0)
        {
            T v = l[0];
            if (l.Count == 1)
            {
                l.Clear();
            }
            else
            {
                l.RemoveAt(0);
            }
            return v;
        }

        return default(T);
    }
    /// <summary>
    /// 给列表赋值的变种
    /// </summary>
    public static int Push<T>(this List<T> l, T val)
    {
        l.Add(val);
        // Returns the new count, so the first push onto an empty list returns 1.
        return l.Count;
    }
    public static T Pop<T>(this List<T> l)
    {
        // This removes from the end, so Push followed by Pop acts as a stack. A null or empty list
        // returns default(T).
        if (l != null && l.Count > 0)
        {
            T v = l[l.Count - 1];
            if (l.Count == 1)
            {
                l.Clear();
            }
            else
            {
                l.RemoveAt(l.Count - 1);
            }
            return v;
        }

        return default(T);
    }
    #endregion

}
#pragma warning restore 1591

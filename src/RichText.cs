using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// solve the problem that sprite in richText alignment
/// </summary>

public class RichText : UILabel
{
    [SerializeField, HideInInspector]
    private UIAtlas mAtlas;
    [SerializeField, HideInInspector]
    private bool isRight = true;
    private class EmotionData
    {
        public int start_index;
        public int end_index;
        public int line_index;
        public Vector3 pos;
        public string sprite_name;
        public GameObject go;
    }

    [HideInInspector, SerializeField]
    private int maxWidth;
    [HideInInspector, SerializeField]
    private bool mAutoWidth;


    // recard the properties;
    private string m_newEmotionText = string.Empty;
    private List<EmotionData> m_spriteList = new List<EmotionData>();
    private int lastScale = 1;
    private int lastIndex = 0;


    // properties
    public UIAtlas atlas
    {
        get
        {
            return mAtlas;
        }
        // Assigning the same atlas does nothing. A different one first removes the label from its
        // panel.
        set
        {
            if (mAtlas != value)
            {
                RemoveFromPanel();
                mAtlas = value;
            }
        }
    }

    public void SetText(string str)
    {
        if (mAutoWidth)
        {
            overflowMethod = Overflow.ResizeFreely;
        }
        // Every child UISprite is removed, not only emotion sprites, before the list is rebuilt.
        UISprite[] sprites = GetComponentsInChildren<UISprite>();
        foreach (var item in sprites)
        {
            Destroy(item.gameObject);
        }
        m_spriteList.Clear();
        lastScale = 1;
        lastIndex = 0;
        text = str;
        ShowEmotionLabel();
        if (mAutoWidth)
        {
            // A right-aligned label that reached the width limit is moved left by maxWidth.
            if (maxWidth > 0 && width >= maxWidth && isRight)
            {
                transform.localPosition = new Vector3(-maxWidth, 0, 0);
            }
            else
            {
                transform.localPosition = Vector3.zero;
            }
        }
    }

    #region override methods

    [ContextMenu("Execute")]
    private void ShowEmotionLabel()
    {
        if (mAutoWidth)
        {
            // The 30 is a margin. With maxWidth 300, any width over 270 fixes the width at 300 and
            // wraps by growing height.
            if (maxWidth > 0 && this.width > maxWidth - 30)
            {
                overflowMethod = Overflow.ResizeHeight;
                width = maxWidth;
                pivot = Pivot.TopLeft;
                UpdateNGUIText();
            }
            else
            {
                overflowMethod = Overflow.ResizeFreely;
                if (isRight)
                {
                    pivot = Pivot.TopRight;
                }
                else
                {
                    pivot = Pivot.TopLeft;
                }
                UpdateNGUIText();
            }
        }
        m_newEmotionText = string.Empty;
        var str = this.text;
        CutAndShowEmotionLabel(str);
        text = m_newEmotionText;
        UpdateNGUIText();
        SortAllSprite();
    }

    #endregion

    void CutAndShowEmotionLabel(string str)
    {
        EmotionData emo_data = GetEmotionData(str);
        if (emo_data != null)
        {
            m_spriteList.Add(emo_data);
            string temp_str = str.Substring(0, emo_data.end_index);
            string origin_str = str.Substring(emo_data.end_index);
            GenEmotionLabel(emo_data, temp_str);

            m_newEmotionText += origin_str;
            CutAndShowEmotionLabel(m_newEmotionText);
        }
        else
        {
            m_newEmotionText = str;
            return;
        }
    }

    #region emotion label methods

    void GenEmotionLabel(EmotionData emoData, string tramString)
    {
        GameObject go = CreateEmotionSprite(emoData);

        float spriteWidth = go.GetComponent<UISprite>().width * go.transform.localScale.x;
        float spriteHeight = go.GetComponent<UISprite>().height * go.transform.localScale.y;
        Vector3 vect = CalcuEmotionSpritePosition(tramString, emoData.start_index, spriteWidth, spriteHeight);

        PlaceEmotionSprite(go, vect);

        m_spriteList[m_spriteList.Count - 1].go = go;
    }

    /// <summary>
    /// Pushes the sprite's line down by inserting newlines before that line's first character. With
    /// sprite height 45 and font 20 at scale 1, ceil(2.25) - 1 = 2 newlines are inserted.
    /// </summary>
    int GenCarriageReturn(BetterList<Vector3> vectList, BetterList<int> indexList, ref string str, int startIndex, float spriteHeight, bool isWrap)
    {
        float oneFontSize = fontSize * gameObject.transform.localScale.x;
        int addtionScale = Mathf.CeilToInt(spriteHeight / oneFontSize) - 1;
        // A second sprite on the same line only adds the lines its height needs beyond lastScale,
        // so a line is never lowered twice.
        if (CheckIfSameLine(vectList, indexList, startIndex, lastIndex))
        {
            if (lastScale < addtionScale)
            {
                addtionScale -= lastScale;
                lastScale += addtionScale;
            }
            else
            {
                addtionScale = 0;
            }
        }
        else
        {
            lastScale = addtionScale;
        }
        lastIndex = startIndex;

        string temp_str = string.Empty;
        for (int i = 0; i < addtionScale; i++)
        {
            temp_str += '\n';
            lastIndex++;
        }
        if (!isWrap && addtionScale > 0)
        {
            temp_str += '\n';
            addtionScale++;
            lastIndex++;
            lastScale++;
        }
        str = str.Insert(FindLineFirstIndex(vectList, indexList, startIndex) - 1, temp_str);
        return addtionScale;
    }

    Vector3 CalcuEmotionSpritePosition(string str, int startIndex, float spriteWidth, float spriteHeight)
    {
        Vector3 pos = GenBlankString(str, startIndex, spriteWidth, spriteHeight);
        return pos;
    }

    Vector3 GenBlankString(string str, int startIndex, float spriteWidth, float spriteHeight)
    {
        int temp_index = startIndex;
        BetterList<Vector3> vectList = new BetterList<Vector3>();
        BetterList<int> indexList = new BetterList<int>();

        string after_sprite_str = str.Substring(startIndex);
        int count = CaculateBlankNeed(spriteWidth);

        str = str.Replace(after_sprite_str, GenBlank(count));

        UpdateCharacterPosition(str, out vectList, out indexList);
        // If the blanks run onto another line, the sprite starts on a fresh line instead of being
        // split from its reserved space.
        bool isWrap = NeedWrap(vectList, indexList, startIndex, startIndex + count);
        if (isWrap)
        {
            str = str.Insert(startIndex, "\n");
            temp_index++;
            UpdateCharacterPosition(str, out vectList, out indexList);
        }

        int addtionScale = GenCarriageReturn(vectList, indexList, ref str, temp_index, spriteHeight, isWrap);
        temp_index += addtionScale;
        m_newEmotionText = str;
        UpdateCharacterPosition(str, out vectList, out indexList);
        m_spriteList[m_spriteList.Count - 1].line_index = CalcuLineIndex(vectList, indexList, startIndex) - lastScale;
        Vector3 position;
        // A wrapped sprite takes x from the first vertex, which is the line's left edge, and y
        // from its own character.
        if (isWrap)
        {
            var temp_vect = vectList[0];
            position = new Vector3(temp_vect.x, vectList[GetIndexFormIndices(temp_index, indexList)].y, vectList[0].z);
        }
        else
        {
            position = vectList[GetIndexFormIndices(temp_index, indexList)];
        }
        return position;
    }

    GameObject CreateEmotionSprite(EmotionData data)
    {
        GameObject go = new GameObject("(clone)emotion_sprite");
        NGUITools.SetLayer(go, 23);
        go.transform.parent = gameObject.transform;
        UISprite sprite = go.AddComponent<UISprite>();
        sprite.atlas = mAtlas;
        sprite.depth = gameObject.GetComponent<UILabel>().depth + 1;
        sprite.spriteName = data.sprite_name;
        sprite.MakePixelPerfect();
        sprite.pivot = Pivot.BottomLeft;
        // The child's scale is divided by the label's x scale, so the sprite ends up at 0.9
        // relative to the label's parent whatever the label's scale.
        var ratio = 0.9f / gameObject.transform.localScale.x;
        go.transform.localScale = new Vector3(ratio, ratio, ratio);
        // Parked far away until PlaceEmotionSprite moves it.
        go.transform.localPosition = new Vector3(1000, 1000, 0);
        return go;
    }

    void PlaceEmotionSprite(GameObject go, Vector3 position)
    {
        // font size
        float fontWidth = fontSize * gameObject.transform.localScale.x;
        float left_blank_ratio = fontWidth * go.transform.localScale.x / 2;
        float down_blank_ratio = go.GetComponent<UISprite>().height * go.transform.localScale.y / 2;

        // The pivot is bottom-left, so lowering by half the sprite height centres it on the
        // character's baseline position.
        var vect = new Vector3(position.x, position.y - down_blank_ratio, position.z);
        go.transform.localPosition = vect;
        m_spriteList[m_spriteList.Count - 1].pos = vect;
    }

    EmotionData GetEmotionData(string text)
    {
        EmotionData emo_data = null;
        int index = text.IndexOf("@e");
        if (index != -1 && index + 5 <= text.Length)
        {
            emo_data = new EmotionData();
            emo_data.start_index = index;
            emo_data.sprite_name = text.Substring(index + 2, 3);
            emo_data.end_index = index + 5;
        }
        return emo_data;
    }

    /// <summary>
    /// Returns 0 when the index is absent, so callers fall back to the first character's position.
    /// </summary>
    int GetIndexFormIndices(int index, BetterList<int> list)
    {
        for (int i = 0; i < list.size; i++)
        {
            if (list[i] == index)
                return i;
        }
        return 0;
    }

    /// <summary>
    /// With spriteWidth 36, fontSize 20 and scale 1, this gives ceil(36 / 4) = 9 blanks.
    /// </summary>
    int CaculateBlankNeed(float spriteWidth)
    {
        int count = Mathf.CeilToInt(spriteWidth / (fontSize * gameObject.transform.localScale.x / 5));
        return count;
    }

    string GenBlank(int count)
    {
        string str = string.Empty;
        for (int i = 0; i < count; i++)
        {
            str += " ";
        }
        return str;
    }

    /// <summary>
    /// judge if 
    /// 1. the starIndex and the endIndex is in the sames line
    /// 2. the new text is wrap
    /// </summary>
    bool NeedWrap(BetterList<Vector3> vecList, BetterList<int> indicList, int startIndex, int endIndex)
    {
        int start = GetIndexFormIndices(startIndex, indicList);
        int end = GetIndexFormIndices(endIndex, indicList);
        var start_vect = vecList[start];
        var end_vect = vecList[end];
        if (start_vect.y == end_vect.y)
        {
            return false;
        }
        else
            return true;
    }

    bool CheckIfSameLine(BetterList<Vector3> vecList, BetterList<int> indicList, int firstIndex, int SecondIndex)
    {
        int start = GetIndexFormIndices(firstIndex, indicList);
        int end = GetIndexFormIndices(SecondIndex, indicList);
        var start_vect = vecList[start];
        var end_vect = vecList[end];
        if (start_vect.y == end_vect.y)
        {
            return true;
        }
        else
            return false;
    }

    /// <summary>
    /// Walks back while the previous vertex shares the same y. Any position at index 1 or lower
    /// gives 1.
    /// </summary>
    int FindLineFirstIndex(BetterList<Vector3> vecList, BetterList<int> indicList, int index)
    {
        int t_index = GetIndexFormIndices(index, indicList);
        if (t_index > 1)
        {
            var vect = vecList[t_index];
            if (vect.y == vecList[t_index - 1].y)
            {
                index = FindLineFirstIndex(vecList, indicList, index - 1);
            }
            else
                return index;
        }
        else
            return 1;
        return index;
    }

    int CalcuLineIndex(BetterList<Vector3> vecList, BetterList<int> indicList, int index)
    {
        int t_index = GetIndexFormIndices(index, indicList);
        int count = 0;
        float temp_y = 0;
        for (int i = 0; i < vecList.size; i++)
        {
            if (temp_y != vecList[i].y)
            {
                count++;
                temp_y = vecList[i].y;
            }
        }
        return count;
    }

    bool CheckIfIsLineFirstCharacter(BetterList<Vector3> vecList, BetterList<int> indicList, int index)
    {
        int t_index = GetIndexFormIndices(index, indicList);
        if (t_index > 1)
        {
            var vect = vecList[t_index];
            if (vect.y == vecList[t_index - 1].y)
                return false;
            else
                return true;
        }
        else
            return false;
    }


    void SortAllSprite()
    {
        if (mAutoWidth)
        {
            for (int i = 0; i < m_spriteList.Count; i++)
            {
                // Positions were measured from the left edge. Under a top-right pivot the label's
                // origin is its right edge, so each sprite shifts left by width.
                if (pivot == Pivot.TopRight)
                {
                    EmotionData data = m_spriteList[i];
                    data.go.transform.localPosition = new Vector3(-width + data.pos.x, data.pos.y, data.pos.z);
                }
            }
        }
    }

    /// <summary>
    /// Setting text and calling UpdateNGUIText must come before the measurement, because NGUIText
    /// measures with the settings UpdateNGUIText loads.
    /// </summary>
    void UpdateCharacterPosition(string str, out BetterList<Vector3> verts, out BetterList<int> indices)
    {
        text = str;
        UpdateNGUIText();
        BetterList<Vector3> outVert = new BetterList<Vector3>();
        BetterList<int> outIndex = new BetterList<int>();
        NGUIText.PrintApproximateCharacterPositions(str, outVert, outIndex);
        verts = outVert;
        indices = outIndex;
    }

    #endregion
}

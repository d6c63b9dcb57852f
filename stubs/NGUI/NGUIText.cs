// Stand-in for NGUI: NGUIText, the text layout a label loads with UpdateNGUIText. There are no fonts:
// a character below 128 is half of fontSize wide, any other is fontSize wide; lines are fontSize
// high, and wrap at rectWidth when wrapping is on.
using UnityEngine;

public static class NGUIText
{
    public static int fontSize = 16;
    public static float rectWidth = 1000000f;
    public static bool wrap;

    static float Advance(char c) { return c < 128 ? fontSize * 0.5f : fontSize; }

    /// <summary>One position a character, at its left edge and the middle of its line, with its index.</summary>
    public static void PrintApproximateCharacterPositions(string text, BetterList<Vector3> verts, BetterList<int> indices)
    {
        float x = 0f, y = 0f;
        for (int i = 0; i < text.Length; i++)
        {
            char c = text[i];
            if (c != '\n' && wrap && x > 0f && x + Advance(c) > rectWidth) { x = 0f; y += fontSize; }
            verts.Add(new Vector3(x, -y - fontSize * 0.5f));
            indices.Add(i);
            if (c == '\n') { x = 0f; y += fontSize; }
            else x += Advance(c);
        }
    }

    /// <summary>The width and height the text takes.</summary>
    internal static Vector2 CalculatePrintedSize(string text)
    {
        var verts = new BetterList<Vector3>();
        PrintApproximateCharacterPositions(text, verts, new BetterList<int>());
        float w = 0f, h = fontSize;
        for (int i = 0; i < verts.size; i++)
        {
            w = Mathf.Max(w, verts[i].x + (text[i] == '\n' ? 0f : Advance(text[i])));
            h = Mathf.Max(h, -verts[i].y + fontSize * 0.5f);
        }
        return new Vector2(w, h);
    }
}

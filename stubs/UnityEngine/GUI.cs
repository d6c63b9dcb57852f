// Stand-in for the Unity engine: GUI, immediate-mode controls. Nothing is drawn, so no button is pressed.
namespace UnityEngine
{
    public static class GUI
    {
        public static bool enabled { get; set; } = true;
        public static bool Button(Rect position, string text) { return false; }
        public static void Label(Rect position, string text) { }
    }
}

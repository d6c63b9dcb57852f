// Stand-in for the Unity engine: GUI, immediate-mode controls. Nothing is drawn; a click given with
// Click reaches the button under it in the frame loop's next OnGUI pass.
namespace UnityEngine
{
    public static class GUI
    {
        static Vector2? click;

        public static bool enabled { get; set; } = true;

        /// <summary>A mouse click at point (GUI coordinates: from the top left, y down).</summary>
        public static void Click(Vector2 point) { click = point; }
        internal static void EndPass() { click = null; }

        /// <summary>True in the pass that the click falls inside position.</summary>
        public static bool Button(Rect position, string text)
        {
            if (click == null) return false;
            Vector2 p = click.Value;
            if (p.x < position.x || p.x >= position.x + position.width || p.y < position.y || p.y >= position.y + position.height) return false;
            click = null;
            return true;
        }
        public static void Label(Rect position, string text) { }
    }
}

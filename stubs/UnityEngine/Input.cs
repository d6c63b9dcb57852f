// Stand-in for the Unity engine: Input and KeyCode. The player has no keyboard, so no key goes down.
namespace UnityEngine
{
    public enum KeyCode { Escape = 27, A = 97 }

    public static class Input
    {
        public static bool GetKeyDown(KeyCode key) { return false; }
    }
}

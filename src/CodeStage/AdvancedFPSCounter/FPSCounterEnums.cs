/*
 * Byte-backed operation modes and FPS levels, whose implicit values count up from 0.
 */
namespace CodeStage.AdvancedFPSCounter
{
    public enum OperationMode : byte
    {
        Disabled = 0,
        Background,
        Normal
    }

    public enum FPSLevel : byte
    {
        Normal,
        Warning,
        Critical
    }
}

/// <summary>
/// The chat channels, as the messages' tp carries them (4 bits). Whisper is 2 (its lines take the
/// whisper colour) and the special broadcast is 6 (its lines take the system icon).
/// </summary>
public enum ChatType : uint
{
    SYS = 0,
    NORMAL = 1,
    WHISPER = 2,
    CAMP = 3,
    TEAM = 4,
    GROUP = 5,
    SPEC = 6,
    SCHOOL = 7,
}

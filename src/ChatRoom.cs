/// <summary>The chat room panel; its voice input opens once the platform grants the microphone.</summary>
public class ChatRoom : PadBase
{
    public static ChatRoom Instance;
    public bool audioOpen;

    protected override void Awake()
    {
        Instance = this;
    }

    public void OpenAudio()
    {
        audioOpen = true;
    }
}

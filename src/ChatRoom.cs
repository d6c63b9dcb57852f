using NetSocket.Request;

/// <summary>
/// The chat room panel (GUIManager.chattingroomPanel): one ShowChatPrebab line a message (made
/// from the line's view), the whisper tab's first-show red mark, and its voice input.
/// </summary>
public class ChatRoom : PadBase
{
    public static ChatRoom Instance;
    public bool audioOpen;
    public UIGrid grid;
    public ShowChatPrebab line;
    public bool firstShowWisRed;
    /// <summary>The channel tab chosen (setClickRadio) and the player the whispers go to (AddPrivateChat).</summary>
    public int clickRadio;
    public string privateChatName;

    public void setClickRadio(int radio)
    {
        clickRadio = radio;
    }

    public void AddPrivateChat(string name)
    {
        privateChatName = name;
    }

    protected override void Awake()
    {
        Instance = this;
    }

    /// <summary>Voice input opens once the platform grants the microphone.</summary>
    public void OpenAudio()
    {
        audioOpen = true;
    }

    /// <summary>Adds a message's line; the player's own message takes the self layout.</summary>
    public ShowChatPrebab AddChatMsg(s2c_chat_msg msg)
    {
        if (msg.cid == PlayerManager.characterInfo.cid)
            msg.selfflag = 1;
        ShowChatPrebab added = Instantiate(line, grid.transform);
        added.SetDate(msg);
        grid.repositionNow = true;
        return added;
    }

    /// <summary>Stops the voice clip of every line.</summary>
    public void StopPlaySound()
    {
        foreach (ShowChatPrebab chat in grid.GetComponentsInChildren<ShowChatPrebab>(true))
            chat.StopSound();
    }
}

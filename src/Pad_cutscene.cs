using UnityEngine;

/// <summary>The cutscene's screen (GUIManager.CutscenePad): its skip button ends it.</summary>
public class Pad_cutscene : PadBase
{
    public GameObject skip;

    protected override void Awake()
    {
        UIEventListener.Get(skip).onClick = OnSkip;
    }

    void OnSkip(GameObject go)
    {
        ShowPad(false);
    }
}

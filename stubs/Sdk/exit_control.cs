// Stand-in for the platform SDK's exit dialog. There is no dialog to ask with here, so showing it
// confirms the exit: the game quits.
using UnityEngine;

public class exit_control : MonoBehaviour
{
    public static exit_control instance;

    void Awake()
    {
        instance = this;
    }

    public void ShowExit(bool immediately)
    {
        Application.Quit();
    }
}

using System;
using UnityEngine;

/// <summary>
/// The launcher's confirm dialog: a title, a text and one button; clicking the button closes the
/// dialog and runs what it confirms.
/// </summary>
public class ConfirmDialogUpdate : MonoBehaviour
{
    public static ConfirmDialogUpdate Instance;

    public GameObject dialog;
    public UILabel titleLabel;
    public UILabel contentLabel;
    public UILabel buttonLabel;
    public GameObject confirmButton;

    private Action confirmAction;

    void Awake()
    {
        Instance = this;
        UIEventListener.Get(confirmButton).onClick = OnClickConfirm;
    }

    public void ShowConfirm(string title, string content, string confirmText, Action confirmAction)
    {
        titleLabel.text = title;
        contentLabel.text = content;
        buttonLabel.text = confirmText;
        this.confirmAction = confirmAction;
        dialog.SetActive(true);
    }

    public void CloseDialog()
    {
        dialog.SetActive(false);
        confirmAction = null;
    }

    private void OnClickConfirm(GameObject go)
    {
        Action action = confirmAction;
        CloseDialog();
        if (action != null) action();
    }
}

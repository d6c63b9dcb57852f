using System;
using UnityEngine;

/// <summary>
/// The tips over the panels (view Resources/GUI/UIToolTipManager): a pop-up message and a dialog
/// that asks to confirm.
/// </summary>
public class UIToolTipManager : MonoBehaviour
{
    public UILabel popTip;
    public GameObject dialog;
    public UILabel dialogText;
    public UILabel okText;
    public UILabel cancelText;
    public GameObject cancelBtn;
    Action onOk;
    Action onCancel;

    public static UIToolTipManager Instance
    {
        get { return GUIManager.Instance.GetPanelObj("UIToolTipManager").GetComponent<UIToolTipManager>(); }
    }

    public void ShowPopTipMessage(string msg, PopTipMsgType type)
    {
        popTip.text = msg;
        popTip.gameObject.SetActive(true);
    }

    /// <summary>Asks to confirm msg: ok runs on the ok button, cancel (may be null) on the other.</summary>
    public void ShowDialogTip(string msg, Action ok, Action cancel, bool showCancel, string okLabel, string cancelLabel)
    {
        dialogText.text = msg;
        okText.text = okLabel;
        cancelText.text = cancelLabel;
        cancelBtn.SetActive(showCancel);
        onOk = ok;
        onCancel = cancel;
        dialog.SetActive(true);
    }

    public void OnClickOk()
    {
        CloseDialog(onOk);
    }

    public void OnClickCancel()
    {
        CloseDialog(onCancel);
    }

    void CloseDialog(Action then)
    {
        dialog.SetActive(false);
        onOk = onCancel = null;
        if (then != null) then();
    }
}

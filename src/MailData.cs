using System.Collections.Generic;
using NetSocket.Request;

/// <summary>
/// The mailbox (GameDataManager.mailData): the personal mails (_mail_list) and the server-wide ones
/// (_Gmail_list) as the server lists them, the mail requests, and what the replies do to the mail
/// panel (GUIManager.MailPanel) and its red dot (any unread mail).
/// </summary>
public class MailData
{
    public List<mails> _mail_list = new List<mails>();
    public List<mails> _Gmail_list = new List<mails>();

    public void get_mail(uint id, uint glbmail)
    {
        NetworkManager.ClientHandle.Send(new c2s_get_mail { mailid = id, glbmail = (int)glbmail });
    }

    /// <summary>Takes a mail's attachment; glbmail is 1 for a server-wide mail, -9999999 (not sent) for a personal one.</summary>
    public void get_mail_item(uint id, int glbmail)
    {
        NetworkManager.ClientHandle.Send(new c2s_get_mail_item { mailid = id, glbmail = glbmail });
    }

    public void del_mail(uint id)
    {
        NetworkManager.ClientHandle.Send(new c2s_del_mail { mailid = id });
    }

    /// <summary>The mail is gone: out of the lists and off the panel.</summary>
    public void delMailSuccess(uint id)
    {
        _mail_list.RemoveAll(m => m.id == id);
        _Gmail_list.RemoveAll(m => m.id == id);
        GUIManager.MailPanel.DelMail(id);
        RefreshRed();
    }

    /// <summary>A list arrives: it replaces the personal or server-wide one, and an open panel shows it.</summary>
    public void on_get_mail_list(s2c_get_mail_list msg)
    {
        if (msg.glbmail == 1)
            _Gmail_list = msg.mails;
        else
            _mail_list = msg.mails;
        if (GUIManager.MailPanel.IsShow())
            GUIManager.MailPanel.mailRank();
        RefreshRed();
    }

    /// <summary>A mail's content: the list keeps its flag (now read) and the panel shows it.</summary>
    public void on_get_mail(s2c_get_mail msg)
    {
        mails mail = Find(msg.id);
        if (mail != null)
            mail.flag = msg.flag;
        GUIManager.MailPanel.UpdateMail(msg);
        RefreshRed();
    }

    /// <summary>A mail's attachment was taken: a server-wide mail's id joins the player's list of those taken.</summary>
    public void on_get_mail_item(s2c_get_mail_item_res msg)
    {
        mails mail = Find(msg.mailid);
        if (mail != null && mail.glbmail == 1)
            PlayerManager.characterInfo.glbmaillist.Add(msg.mailid);
        else if (mail != null)
            mail.itms_cnt = 0;
        GUIManager.MailPanel.getMailItem(msg.mailid);
    }

    mails Find(uint id)
    {
        return _mail_list.Find(m => m.id == id) ?? _Gmail_list.Find(m => m.id == id);
    }

    void RefreshRed()
    {
        GUIManager.MailPanel.SetMailRed(GUIManager.MailPanel.checkMailRed());
    }
}

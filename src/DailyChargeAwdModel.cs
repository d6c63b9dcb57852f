using System;
using System.Collections.Generic;
using Cross;
using NetSocket;
using UnityEngine;

/// <summary>
/// One tier slot. It keeps the id, button type and claimability from the last SetData and sends the
/// claim when clicked.
/// </summary>
public class DailyChargeAwdModel : MonoBehaviour
{
    public UILabel TitleLab;
    public UILabel TitleLimitLab;
    public GuiBagItem[] Items;
    public UIButton GetBtn;
    public GameObject Greybtn;
    public UILabel GreyBtnLab;
    public UILabel GetBtnLab;
    public UILabel GetAgainLab;
    private int btnType;
    private bool canGet;
    private uint id;
    bool firstSet = true;

    /// <summary>
    /// Each call adds another handler. SetData calls this only once, so one click sends one
    /// request.
    /// </summary>
    public void SetClickFun()
    {
        EventDelegate.Add(GetBtn.onClick, new EventDelegate(delegate
        {
            OnClickGetAwd();
        }));
    }

    /// <summary>
    /// Nothing is sent unless claimable. Button type 1 sends subtype 2, type 2 sends 4, and type 3
    /// sends 5.
    /// </summary>
    private void OnClickGetAwd()
    {
        if (canGet)
        {
            if (btnType == 1)
            {
                GUIManager.ChargeBackPanel.charBackModel1.GetAwdByTp(2, id);
            }
            else if (btnType == 2)
            {
                GUIManager.ChargeBackPanel.charBackModel1.GetAwdByTp(4, id);
            }
            else if (btnType == 3)
            {
                GUIManager.ChargeBackPanel.charBackModel1.GetAwdByTp(5, id);
            }
        }
    }

    public void show(bool ishow)
    {
        gameObject.SetActive(ishow);
    }

    public void SetData(RechargeShowInfo info)
    {
        if (firstSet)
        {
            SetClickFun();
            firstSet = false;
        }

        if (info != null)
        {
            id = info.id;
            setTitleLab(info.TitleDesc);
            setTitleLimitLab(info.LeftCount);
            setGetBtnLab(info.BtnDesc);
            setGetAgainLab(info.AgainDesc);
            setBtnType(info.BtnType);
            setCanGet(info.CanGet);
            setItems(info.ShowItems);
        }
    }

    void setTitleLab(string txt)
    {
        TitleLab.text = txt;
    }

    void setTitleLimitLab(string txt)
    {
        TitleLimitLab.text = txt;
    }

    void setGetBtnLab(string txt)
    {
        GetBtnLab.text = txt;
        GreyBtnLab.text = txt;
    }

    void setGetAgainLab(string txt)
    {
        GetAgainLab.text = txt;
    }

    void setBtnType(int type)
    {
        btnType = type;
    }

    void setCanGet(bool can)
    {
        canGet = can;
        // The grey button covers the real one whenever claiming is not possible; both share the
        // same label.
        Greybtn.SetActive(!canGet);
    }

    void setItems(List<ItemInfo> infos)
    {
        if (infos != null)
        {
            for (int i = 0; i < Items.Length; i++)
            {
                if (i < infos.Count)
                {
                    Items[i].gameObject.SetActive(true);
                    Items[i].SetValue((int)infos[i].tpid);
                    // Entries with cnt 0, such as equipment, get no number.
                    if (infos[i].cnt > 0)
                        Items[i].ShowSpecialNum(infos[i].cnt.ToString());
                }
                else
                {
                    Items[i].gameObject.SetActive(false);
                }
            }
        }
    }
}

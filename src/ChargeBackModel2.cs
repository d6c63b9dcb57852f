using System;
using System.Collections.Generic;
using Cross;
using NetSocket;
using UnityEngine;

/// <summary>
/// Exchange list: one CloakChildShop slot per entry, plus the held count of item 6685.
/// </summary>
public class ChargeBackModel2 : MonoBehaviour
{
    public UILabel UpLeftBtnLab;
    public Transform ChildList;
    public GameObject CloakChildPreafab;
    public CloakChildShop[] CloakChilds;
    public UILabel OwnLab;
    public UILabel OwnNumber;
    bool firstSet = true;

    public void Awake()
    {
        UpLeftBtnLab.text = SystemManager.database.GetLanguagePark("tower", "exchange_1");
    }

    public void Show(bool isshow)
    {
        if (isshow)
        {
            gameObject.SetActive(true);
        }
        else
        {
            gameObject.SetActive(false);
        }
    }

    /// <summary>
    /// Slots are bound only on the first call, so later data must not have more entries than the
    /// first. That first count must not exceed ChildList.childCount, or array entries stay null.
    /// </summary>
    public void SetData(List<Variant> data)
    {
        if (firstSet)
        {
            initCloakChilds(data.Count);
            firstSet = false;
        }

        for (int i = 0; i < data.Count; i++)
        {
            CloakChilds[i].SetData(data[i]);
        }

        OwnLab.text = DebugTrace.Printf(SystemManager.database.GetLanguagePark("uifanli", "fanlilab1"), new string[] { SystemManager.database.GetLanguagePark("itemname", "6685") }) + ":";
        OwnNumber.text = PlayerManager.bagPacks.GetItemCount(6685).ToString();
    }

    void initCloakChilds(int Count)
    {
        CloakChilds = new CloakChildShop[Count];
        for (int i = 0; i < ChildList.childCount; i++)
        {
            if (i < Count)
            {
                ChildList.GetChild(i).gameObject.SetActive(true);
                CloakChilds[i] = ChildList.GetChild(i).GetComponent<CloakChildShop>();
            }
            else
            {
                ChildList.GetChild(i).gameObject.SetActive(false);
            }
        }
    }

    /// <summary>
    /// Editor menu helper that fills ChildList with 40 slot instances named by index.
    /// </summary>
    [ContextMenu("InitPrefab")]
    public void InitPrefab()
    {
        for (int i = 0; i < 40; i++)
        {
            GameObject childobj = GameObject.Instantiate(CloakChildPreafab) as GameObject;
            childobj.name = i.ToString();
            childobj.SetActive(true);
            childobj.transform.parent = ChildList;
            childobj.transform.localScale = Vector3.one;
            childobj.transform.localPosition = Vector3.zero;
        }
    }
}

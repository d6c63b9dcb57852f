/*
 * Lists the recharge offers for one area as a row of cloned tiles. When a tile is picked, it shows
 * that offer's price and bonus items and sends a purchase request to the platform SDK. Enabling
 * the panel runs GetData, which filters the database's recharges by area and fills tiles built on
 * the first call. A tile's click calls SetRechargeYB, SetItems and Recharging in that order.
 * SetItems stores the entry in currInfo, and Recharging builds its request from currInfo rather
 * than from its own argument. The five reward slots come from the creatckbag context-menu action.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using System.Linq;

public class RechargePanel : PadBase {
    public Transform PrefabList;
    public Transform ItemsList;
    public UILabel PriceOfYB;
    public GameObject YBPrefab;
    /// <summary>
    /// Built by CreatYBprefab; index i holds the tile for itemlist[i].
    /// </summary>
    private List<Ybprefab> Ybprefabs;
    public GuiBagItem[] Items;
    private int selected=0;
    public GuiBagItem templateBg;

    /// <summary>
    /// Stays true until a GetData call that finds at least one matching entry builds the tiles.
    /// </summary>
    private bool first = true;
    private List<Rechargeinfo> itemlist = new List<Rechargeinfo>(6);
    private Rechargeinfo currInfo;
    public void Awake(){
    }
    [ContextMenu("creatckbag")]
    public void creatckbag() {
        // Items is nulled first so the check below always rebuilds: old slot children are
        // destroyed and five new slots are laid out 85 units apart.
        Items = null;
        NGUITools.DestroyChildren(ItemsList.transform);
        if (Items == null || Items.Length == 0) {
            Items = CreateGuiBagItems(ItemsList.transform, 5, 85f);
        }
    }

    /// <summary>
    /// Clones templateBg column times under tf in one row, the i-th at x = width*i (with 5 and 85:
    /// 0, 85, 170, 255, 340). Each clone gets unit scale, is initialised and has its icon cleared.
    /// Components are returned in placement order.
    /// </summary>
    public GuiBagItem[] CreateGuiBagItems(Transform tf, int column, float width) {
        GuiBagItem[] creat = new GuiBagItem[column];
        Vector3 position = Vector3.zero;
        for (int i = 0; i < column; i++) {
            GameObject creatItem = UnityEngine.Object.Instantiate(templateBg.gameObject) as GameObject;
            creatItem.transform.parent = tf;
            position.x = width * i;
            creatItem.transform.localPosition = position;
            creatItem.transform.localScale = Vector3.one;
            creatItem.transform.GetComponent<GuiBagItem>().Maincreat();
            creatItem.transform.GetComponent<GuiBagItem>().SetIcon(string.Empty);
            creat[i] = creatItem.transform.GetComponent<GuiBagItem>();
        }
        return creat;
    }
    
    protected override void OnEnable() {
        base.OnEnable();
        GetData();
    }

    public override void ShowPad(bool isShow) {
        base.ShowPad(isShow);
        if (isShow) {
            // The tile list gets depth 1001, one above the panel's 1000, so it draws over the
            // panel.
            gameObject.GetComponent<UIPanel>().depth = 1000;
            PrefabList.GetComponent<UIPanel>().depth = 1001;
        }
    }


    public void GetData() {
        // Cleared each time so re-enabling the panel does not add the same entries twice.
        itemlist.Clear();
        for (int i=0; i<SystemManager.database.Recharges.Length;i++){
            Rechargeinfo info = SystemManager.database.Recharges[i];
            string areaID = "xinma";

            areaID = "hlp";

            // Only entries whose area equals the second value assigned above are kept.
            if (info.area == areaID) {
                itemlist.Add(info);
            }
        }
        for (int i = 0; i < itemlist.Count; i++) {
            // Tiles are created once, sized to the count seen on the first call; later calls write
            // into the same list by index.
            if (first) {
                CreatYBprefab(itemlist.Count);
                first = false;
            }
            Rechargeinfo info = itemlist[i];
            if (info != null) {
                Ybprefabs[i].SetData(info);
            }
        }
    }
    /// <summary>
    /// Replaces Ybprefabs with a fresh list of number tiles cloned from YBPrefab, all placed at
    /// PrefabList's local origin with unit scale.
    /// </summary>
    public void CreatYBprefab(int number){
        Ybprefabs = new List<Ybprefab>();
        for (int i = 0; i < number;i++ ){
            GameObject go = UnityEngine.Object.Instantiate(YBPrefab) as GameObject;
            // A tile reads its place (1 up) from its name: its caption and icon tier follow it.
            go.name = (i + 1).ToString();
            go.transform.parent = PrefabList;
            go.transform.localPosition = UnityEngine.Vector3.zero;
            go.transform.localScale = UnityEngine.Vector3.one;
            go.SetActive(true);
            Ybprefab ybprefab = go.GetComponent<Ybprefab>();
            // Only the first tile's first-child toggle starts on, so the first offer looks chosen
            // when the list opens.
            if(i==0){
                go.transform.GetChild(0).GetComponent<UIToggle>().startsActive = true;
            }
            Ybprefabs.Add(ybprefab);
        }
    }

    public void SetRechargeYB(string mprice)
    {
        PriceOfYB.text = mprice.ToString();
    }

    /// <summary>
    /// Maps the five item/count pairs onto slots 0 to 4. A slot is shown and filled when its item
    /// id is above zero, otherwise hidden (item3 = 0 hides Items[2]). Relies on Items having been
    /// built by creatckbag.
    /// </summary>
    public void SetItems(Rechargeinfo info)
    {
        if (info.item1 > 0)
        {
            Items[0].gameObject.SetActive(true);
            Items[0].SetValue(info.item1);
            Items[0].SetItemNum(info.item1cnt, 0);
        }
        else
        {
            Items[0].gameObject.SetActive(false);
        }

        if (info.item2 > 0)
        {
            Items[1].gameObject.SetActive(true);
            Items[1].SetValue(info.item2);
            Items[1].SetItemNum(info.item2cnt, 0);
        }
        else
        {
            Items[1].gameObject.SetActive(false);
        }


        if (info.item3 > 0)
        {
            Items[2].gameObject.SetActive(true);
            Items[2].SetValue(info.item3);
            Items[2].SetItemNum(info.item3cnt, 0);
        }
        else
        {
            Items[2].gameObject.SetActive(false);
        }


        if (info.item4 > 0)
        {
            Items[3].gameObject.SetActive(true);
            Items[3].SetValue(info.item4);
            Items[3].SetItemNum(info.item4cnt, 0);
        }
        else
        {
            Items[3].gameObject.SetActive(false);
        }


        if (info.item5 > 0)
        {
            Items[4].gameObject.SetActive(true);
            Items[4].SetValue(info.item5);
            Items[4].SetItemNum(info.item5cnt, 0);
        }
        else
        {
            Items[4].gameObject.SetActive(false);
        }
        
        // Stored last; Recharging reads this field, not the argument it is given.
        currInfo = info;
    }



    public void Close(){
        ShowPad(false);
    }

    public void Recharging(Rechargeinfo info){
        // With no entry set by SetItems, no request is sent, but the click sound below still
        // plays.
        if(currInfo!=null){
            // Every parameter is a string pair; the whole dictionary is turned into one JSON
            // string before the SDK call.
            Dictionary<string, string> dic=new Dictionary<string, string>();
            dic.Add("roleID", PlayerManager.characterInfo.cid.ToString());
            dic.Add("itemID", currInfo.id.ToString());
            // The entry's gid is sent twice, here and again as productId.
            dic.Add("googleID", currInfo.gid.ToString());
            dic.Add("billTitle", "购买" + currInfo.ReturnYB + "元宝");


//获取SDK参数
            dic.Add("zoneID", SystemManager.sid.ToString());
            // Server name comes from the srv_name field of the record returned for "lastLogin".
            dic.Add("servername", SystemManager.instance.GetServerByType("lastLogin")["srv_name"].Value);
            dic.Add("roleName", PlayerManager.characterInfo.name);
            dic.Add("roleLevel", PlayerManager.characterInfo.level.ToString());
            dic.Add("productId", currInfo.gid.ToString());
            dic.Add("productName", currInfo.ReturnYB + "元宝");
            dic.Add("productDesc", currInfo.ReturnYB + "元宝");
            dic.Add("price", currInfo.Price.ToString());
            dic.Add("coinNum", PlayerManager.characterInfo.yb.ToString());
            // One unit per request, with a fixed rate value of "10" and an empty extension.
            dic.Add("buyNum", "1");
            dic.Add("currency", "元宝");
            dic.Add("rate", "10");
            dic.Add("extension", string.Empty);
            string args = UIUtility.ConvertToJSON(dic);
            PlatformSdkManager.Instance.Connector.ExchangeGoods(args);
        }
        GameManager.audioManager.PlayPeristSoundWithName("jm_ty_1", "jm_ty_1", false, true);
    }




}

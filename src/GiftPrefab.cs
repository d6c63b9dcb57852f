/*
 * Binds one recharge entry to a tile. SetData keeps the entry and its price, shows the price after
 * the entry's symbol, and loads a bag item from the entry's numeric pic field to borrow its name
 * as the caption. A click hands the price and entry to the shop panel and plays a sound.
 */
using UnityEngine;


public class GiftPrefab : MonoBehaviour {
    public GuiBagItem YbName;
    public UILabel RMB;
    public UILabel YBtext;
    public GameObject Sclect;
    private Rechargeinfo _Rechargeinfo;

    private string _price;

    public void SetData(Rechargeinfo data) {
        _Rechargeinfo = data;
        _price = data.Price;
        RMB.text = data.symbol+_price;
        YbName.SetValue(int.Parse(data.pic));
        YBtext.text = YbName.bagItem.itemName;
    }

    private void OnEnable() {
        
    }

    public void OnClickThis() {
        GUIManager.PadShop.SetRechargeYB(_price);
        GUIManager.PadShop.SetItems(_Rechargeinfo);
        GUIManager.PadShop.Recharging(_Rechargeinfo);
        GameManager.audioManager.PlayPeristSoundWithName("jm_ty_1", "jm_ty_1", false, true);
    }
}

/*
 * Fills one recharge tile from an entry and forwards clicks to the shop panel. In normal mode, it
 * shows the price, an amount caption and a tier sprite, both chosen from its numeric object name,
 * plus a bonus label when the entry grants a bonus. In special mode, it only shows a texture named
 * after the entry's id.
 */
using System;

using UnityEngine;


public class Ybprefab : MonoBehaviour {
    public UISprite YbName;
    public UILabel RMB;
    public UILabel YBtext;
    public GameObject Sclect;
    private Rechargeinfo _Rechargeinfo;
    private string _price;
    public TextureManager TaiTexture;

    public UILabel GiftYbLabel; //赠送元宝的Label
    public UILabel GiveLabel;

    public void SetData(Rechargeinfo data, bool SpecialTai = false) {
        _Rechargeinfo = data;
        if (SpecialTai) {
            TaiTexture.gameObject.SetActive(true);
            TaiTexture.LoadTextureNow("winner" + data.id);
        } else {
            TaiTexture.gameObject.SetActive(false);
            _price = data.Price;
            RMB.text = data.symbol + _price;
            // The name is the 1-based place the panel assigns: places 1 to 5 take the first
            // caption key, 6 and above the second. Convert.ToInt32 throws if the name is not
            // numeric.
            if (Convert.ToInt32(name) < 6) {
                YBtext.text = data.ReturnYB + SystemManager.database.GetLanguagePark("onlineshop", "yb");
            } else {
                YBtext.text = data.ReturnYB + SystemManager.database.GetLanguagePark("onlineshop", "invest");
            }
            // The suffix is the place capped at 5: place 3 gives suffix 3, place 8 gives 5.
            YbName.spriteName = "元宝等级0" + (Convert.ToInt32(name) <= 5 ? name : "5");
            SetGiftYb(data.GiftYbNum);
            YbName.MakePixelPerfect();
        }
    }

    /// <summary>
    /// 设置赠送的元宝
    /// </summary>
    private void SetGiftYb(int giftYbNum) {
        // The label's parent is hidden when the bonus is zero or less, so no empty bonus badge
        // shows.
        GiftYbLabel.transform.parent.gameObject.SetActive(giftYbNum > 0 ? true : false);
        if (giftYbNum > 0) {
            GiveLabel.text = SystemManager.database.GetLanguagePark("uishop", "uishopGift");
            GiftYbLabel.text = giftYbNum.ToString();
        }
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

using System.Collections.Generic;
using NetSocket.Request;

/// <summary>The activities as the server told them: a shop activity keeps what the player bought.</summary>
public class NewActivityData
{
    readonly Dictionary<uint, s2c_get_ract_res> shopActs = new Dictionary<uint, s2c_get_ract_res>();

    /// <summary>Keeps a shop activity's reply (tp 16, with shoppingact) under its activity id.</summary>
    public void SetShopActInfo(s2c_get_ract_res res)
    {
        shopActs[res.ractid] = res;
    }

    /// <summary>The shop activity's last reply, or null when none came.</summary>
    public s2c_get_ract_res GetShopActInfo(uint racid)
    {
        s2c_get_ract_res res;
        return shopActs.TryGetValue(racid, out res) ? res : null;
    }

    /// <summary>How many of item id the player bought in activity racid (0 when none).</summary>
    public int getBuyBtnCnt(uint id, uint racid)
    {
        s2c_get_ract_res res = GetShopActInfo(racid);
        if (res != null && res.shoppingact != null)
        {
            foreach (shoppingact act in res.shoppingact)
            {
                if (act.tpid == id) return (int)act.buycnt;
            }
        }
        return 0;
    }
}

using System.Collections.Generic;
using NetSocket.Request;

/// <summary>
/// Trading with another player (GameDataManager.tradeData): the trade requests, and what the
/// server's trade messages do to the trade panel (GUIManager.TradPanel).
/// </summary>
public class TradeData
{
    public void trade_req(uint cid)
    {
        NetworkManager.ClientHandle.Send(new c2s_trade_req { cid = cid });
    }

    public void trade_req_confirm(uint cid, bool confirm)
    {
        NetworkManager.ClientHandle.Send(new c2s_trade_req_confirm { cid = cid, confirm = confirm });
    }

    /// <summary>Offers gold (none when 0) and the items of the ids; the request carries no yb.</summary>
    public void trade_add_itm(uint gold, int yb, List<uint> ids)
    {
        c2s_trade_add_itm msg = new c2s_trade_add_itm { addids = ids };
        if (gold > 0)
            msg.gold = (int)gold;
        NetworkManager.ClientHandle.Send(msg);
    }

    public void trade_rmv_itm(List<uint> ids)
    {
        NetworkManager.ClientHandle.Send(new c2s_trade_rmv_itm { rmvids = ids });
    }

    public void trade_lock()
    {
        NetworkManager.ClientHandle.Send(new c2s_trade_lock());
    }

    public void trade_done()
    {
        NetworkManager.ClientHandle.Send(new c2s_trade_done());
    }

    public void cancel_trade()
    {
        NetworkManager.ClientHandle.Send(new c2s_cancel_trade());
    }

    /// <summary>Another player asks to trade: the panel shows the apply list (unless it is open) with his request.</summary>
    public void on_trade_req(s2c_trade_req msg)
    {
        Pad_Trade pad = GUIManager.TradPanel;
        if (!pad.IsShow())
            pad.ShowPanel(true, trade_panel_type.Apply);
        pad.addTradeApply(msg);
    }

    /// <summary>The trade with player cid starts: the panel opens on it.</summary>
    public void on_trade_req_confirm(s2c_trade_req_confirm_res msg)
    {
        if (!msg.confirm)
            return;
        Pad_Trade pad = GUIManager.TradPanel;
        pad.TradePid = msg.cid;
        pad.Name = msg.name;
        pad.ShowPanel(true, trade_panel_type.Trade);
        pad.setOppoName(msg.cid, msg.name);
    }

    public void on_trade_add_itm(s2c_trade_add_itm msg)
    {
        if (msg.cid == PlayerManager.characterInfo.cid)
            GUIManager.TradPanel.addSelfTrade(msg);
        else
            GUIManager.TradPanel.addOppTradeBag(msg);
    }

    public void on_trade_rmv_itm(s2c_trade_rmv_itm msg)
    {
        if (msg.cid == PlayerManager.characterInfo.cid)
            GUIManager.TradPanel.rmvMyItem(msg);
        else
            GUIManager.TradPanel.rmvOppoItem(msg);
    }

    public void on_trade_lock_state(s2c_trade_lock_state msg)
    {
        if (msg.cid == PlayerManager.characterInfo.cid)
            GUIManager.TradPanel.refreshSelfLock(msg.islock);
        else
            GUIManager.TradPanel.refreshTradeMask(msg.islock);
    }

    /// <summary>The other side cancelled: the trade closes here too.</summary>
    public void on_cancel_trade(s2c_cancel_trade_res msg)
    {
        GUIManager.TradPanel.OnCloseTradePanel();
    }
}

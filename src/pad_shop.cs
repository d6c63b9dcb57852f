using Cross;
using NetSocket;
using NetSocket.Request;
using System;
using System.Collections.Generic;

/// <summary>
/// Shop state for one character: featured items, items sold for bound currency, and the discounted
/// market list from the server with its discount and balances. Each method first checks a static
/// Lua hook and, when one is set, runs it in place of its own body.
/// </summary>
public class pad_shop
{
	private List<ShopItmsInfo> _sell_bdyb;

	private List<ShopItmsInfo> _hot_sell;

	private List<uint> noShowArr;

	private List<ShopItmsInfo> _dbmktItems;

	private int _discnt;

	private int _ybNum;

	private int _bndybNum;

	private int _curRightPage;

	private int _maxRightPage;

	private int _rightPageCount;

	private List<ShopItmsInfo> _curShowDbmktItems;

	/// <summary>
	/// When a hook is non-null it fully replaces the matching method body; null means the C# body
	/// runs.
	/// </summary>
	private static XLua.__Gen_Hotfix_Delegate0 _c__Hitfix0_ctor;

	private static XLua.__Gen_Hotfix_Delegate0 __Hitfix0_initHome;

	private static XLua.__Gen_Hotfix_Delegate3 __Hitfix0_hot_sell_add;

	private static XLua.__Gen_Hotfix_Delegate0 __Hitfix0_initBndSell;

	private static XLua.__Gen_Hotfix_Delegate3 __Hitfix0_sell_bdyb_add;

	private static XLua.__Gen_Hotfix_Delegate10 __Hitfix0_filterRetlvl;

	private static XLua.__Gen_Hotfix_Delegate10 __Hitfix0_is_conf_ok;

	private static XLua.__Gen_Hotfix_Delegate10 __Hitfix0_getCarrItem;

	private static XLua.__Gen_Hotfix_Delegate10 __Hitfix0__check_tm;

	private static XLua.__Gen_Hotfix_Delegate10 __Hitfix0_checkNotShowInShopItem;

	private static XLua.__Gen_Hotfix_Delegate3 __Hitfix0_set_dbmkt_items;

	private static XLua.__Gen_Hotfix_Delegate26 __Hitfix0_onChangeRightPage;

	private static XLua.__Gen_Hotfix_Delegate0 __Hitfix0__refreshAllDbmktItems;

	private static XLua.__Gen_Hotfix_Delegate173 __Hitfix0_sortsellByPrice;

	private static XLua.__Gen_Hotfix_Delegate924 __Hitfix0__checkHfRmItms;

	private static XLua.__Gen_Hotfix_Delegate924 __Hitfix0__checkBfRmItms;

	private static XLua.__Gen_Hotfix_Delegate925 __Hitfix0__get_show_arr;

	private static XLua.__Gen_Hotfix_Delegate3 __Hitfix0__sort_arr;

	private static XLua.__Gen_Hotfix_Delegate26 __Hitfix0_set_discnt;

	private static XLua.__Gen_Hotfix_Delegate48 __Hitfix0_GetDiscnt;

	private static XLua.__Gen_Hotfix_Delegate26 __Hitfix0_setCurYb;

	private static XLua.__Gen_Hotfix_Delegate26 __Hitfix0_setCurBndyb;

	private static XLua.__Gen_Hotfix_Delegate925 __Hitfix1_getCarrItem;

	public pad_shop()
	{
		// Unlike the other methods, the constructor hook runs before the fields below are set, so
		// any values it writes to them are overwritten.
		if (_c__Hitfix0_ctor != null)
		{
			_c__Hitfix0_ctor(this);
		}
		this._sell_bdyb = new List<ShopItmsInfo>();
		this._hot_sell = new List<ShopItmsInfo>();
		this._dbmktItems = new List<ShopItmsInfo>();
		// A discount of 1 is the starting value and the fallback that set_dbmkt_items restores on
		// every response.
		this._discnt = 1;
		this._curRightPage = 1;
		// Fixed page size for the right-hand list; _maxRightPage is not set anywhere in this
		// class.
		this._rightPageCount = 3;
		this._curShowDbmktItems = new List<ShopItmsInfo>();
	}

	public void initHome()
	{
		if (__Hitfix0_initHome != null)
		{
			__Hitfix0_initHome(this);
		}
		else
		{
			Variant hot_items = LoadConfigManager.svrMarketConfig.get_hot_items();
			Variant variant = new Variant();
			Variant variant2 = new Variant();
			// Filters run in this order: character attributes, time windows, then the hidden-item
			// list. No reset-level filter is applied here.
			hot_items = this.getCarrItem(hot_items);
			hot_items = this._check_tm(hot_items);
			hot_items = this.checkNotShowInShopItem(hot_items);
			for (int i = 0; i < hot_items.Count; i++)
			{
				variant = hot_items[i];
				// Entries marked showPage 1 are added as they are. Other entries are swapped for
				// their market sell item by item_id, and only when the item has a config that is
				// not hidden.
				if (variant != null && variant.ContainsKey("showPage") && variant["showPage"]._int == 1)
				{
					this.hot_sell_add(variant);
				}
				else
				{
					variant2 = this.is_conf_ok(variant);
					Variant market_sellitem_by_tpid = LoadConfigManager.svrMarketConfig.get_market_sellitem_by_tpid(variant["item_id"]._int);
					if (variant2 != null && market_sellitem_by_tpid != null)
					{
						this.hot_sell_add(market_sellitem_by_tpid);
					}
				}
			}
		}
	}

	private void hot_sell_add(Variant bndObj)
	{
		if (__Hitfix0_hot_sell_add != null)
		{
			__Hitfix0_hot_sell_add(this, bndObj);
		}
		else
		{
			ShopItmsInfo shopItmsInfo = new ShopItmsInfo();
			if (bndObj.ContainsKey("tpid"))
			{
				shopItmsInfo.tpid = bndObj["tpid"]._uint;
			}
			if (bndObj.ContainsKey("cntleft"))
			{
				shopItmsInfo.cntleft = bndObj["cntleft"]._uint;
			}
			if (bndObj.ContainsKey("stm"))
			{
				shopItmsInfo.stm = bndObj["stm"]._uint;
			}
			if (bndObj.ContainsKey("estm"))
			{
				shopItmsInfo.estm = bndObj["estm"]._uint;
			}
			if (bndObj.ContainsKey("dstm"))
			{
				shopItmsInfo.dstm = bndObj["dstm"]._uint;
			}
			if (bndObj.ContainsKey("destm"))
			{
				shopItmsInfo.destm = bndObj["destm"]._uint;
			}
			if (bndObj.ContainsKey("sl_stm"))
			{
				shopItmsInfo.sl_stm = bndObj["sl_stm"]._uint;
			}
			if (bndObj.ContainsKey("yb"))
			{
				shopItmsInfo.yb = bndObj["yb"]._uint;
			}
			if (bndObj.ContainsKey("pcnt"))
			{
				shopItmsInfo.pcnt = bndObj["pcnt"]._uint;
			}
			if (bndObj.ContainsKey("item_id"))
			{
				shopItmsInfo.item_id = bndObj["item_id"]._uint;
			}
			this._hot_sell.Add(shopItmsInfo);
		}
	}

	private void initBndSell()
	{
		if (__Hitfix0_initBndSell != null)
		{
			__Hitfix0_initBndSell(this);
		}
		else
		{
			// No bound-currency config leaves _sell_bdyb untouched.
			Variant bndsell_items = LoadConfigManager.svrMarketConfig.get_bndsell_items();
			if (bndsell_items == null)
			{
				return;
			}
			Variant bndObj = new Variant();
			bndsell_items = this.getCarrItem(bndsell_items);
			bndsell_items = this.filterRetlvl(bndsell_items);
			bndsell_items = this._check_tm(bndsell_items);
			bndsell_items = this.checkNotShowInShopItem(bndsell_items);
			for (int i = 0; i < bndsell_items.Count; i++)
			{
				bndObj = bndsell_items[i];
				if (bndObj != null)
				{
					this.sell_bdyb_add(bndObj);
				}
			}
		}
	}

	private void sell_bdyb_add(Variant bndObj)
	{
		if (__Hitfix0_sell_bdyb_add != null)
		{
			__Hitfix0_sell_bdyb_add(this, bndObj);
		}
		else
		{
			ShopItmsInfo shopItmsInfo = new ShopItmsInfo();
			if (bndObj.ContainsKey("tpid"))
			{
				shopItmsInfo.tpid = bndObj["tpid"]._uint;
			}
			if (bndObj.ContainsKey("cntleft"))
			{
				shopItmsInfo.cntleft = bndObj["cntleft"]._uint;
			}
			if (bndObj.ContainsKey("stm"))
			{
				shopItmsInfo.stm = bndObj["stm"]._uint;
			}
			if (bndObj.ContainsKey("estm"))
			{
				shopItmsInfo.estm = bndObj["estm"]._uint;
			}
			if (bndObj.ContainsKey("dstm"))
			{
				shopItmsInfo.dstm = bndObj["dstm"]._uint;
			}
			if (bndObj.ContainsKey("destm"))
			{
				shopItmsInfo.destm = bndObj["destm"]._uint;
			}
			if (bndObj.ContainsKey("sl_stm"))
			{
				shopItmsInfo.sl_stm = bndObj["sl_stm"]._uint;
			}
			if (bndObj.ContainsKey("yb"))
			{
				shopItmsInfo.yb = bndObj["yb"]._uint;
			}
			if (bndObj.ContainsKey("pcnt"))
			{
				shopItmsInfo.pcnt = bndObj["pcnt"]._uint;
			}
			if (bndObj.ContainsKey("item_id"))
			{
				shopItmsInfo.item_id = bndObj["item_id"]._uint;
			}
			this._sell_bdyb.Add(shopItmsInfo);
		}
	}

	/// <summary>
	/// Drops every entry whose id is in any list configured for the character's reset level. When
	/// that level has no lists, the input instance itself is returned, not a copy.
	/// </summary>
	private Variant filterRetlvl(Variant arr)
	{
		if (__Hitfix0_filterRetlvl != null)
		{
			return __Hitfix0_filterRetlvl(this, arr);
		}
		int num = (int)PlayerManager.characterInfo.resetlvl;
		Variant itemsByResetlvl = LoadConfigManager.clientGeneralConfig.GetItemsByResetlvl(num);
		Variant variant = new Variant();
		if (itemsByResetlvl.Count > 0)
		{
			for (int i = 0; i < arr.Count; i++)
			{
				Variant variant2 = arr[i];
				// Ids are compared as strings, and an entry with neither tpid nor item_id is
				// matched against the empty string.
				string text = string.Empty;
				if (variant2.ContainsKey("tpid"))
				{
					text = (string)variant2["tpid"];
				}
				else if (variant2.ContainsKey("item_id"))
				{
					text = (string)variant2["item_id"];
				}
				bool flag = false;
				for (int j = 0; j < itemsByResetlvl.Count; j++)
				{
					List<Variant> list = itemsByResetlvl[j]._arr;
					for (int k = 0; k < list.Count; k++)
					{
						if (list[k]._str == text)
						{
							flag = true;
							break;
						}
					}
					if (flag)
					{
						break;
					}
				}
				if (!flag)
				{
					variant.pushBack(variant2);
				}
			}
		}
		else
		{
			variant = arr;
		}
		return variant;
	}

	/// <summary>
	/// Returns the item's conf, or null when the item has no conf or the entry sets show to 0. The
	/// entry must carry item_id.
	/// </summary>
	private Variant is_conf_ok(Variant sellobj)
	{
		if (__Hitfix0_is_conf_ok != null)
		{
			return __Hitfix0_is_conf_ok(this, sellobj);
		}
		if (sellobj == null)
		{
			return null;
		}
		int num = sellobj["item_id"]._int;
		Variant item_conf = LoadConfigManager.svrItemConfig.get_item_conf((uint)num);
		if (item_conf == null || item_conf["conf"] == null || (sellobj.ContainsKey("show") && sellobj["show"]._int == 0))
		{
			return null;
		}
		return item_conf["conf"];
	}

	/// <summary>
	/// Keeps only entries whose item has a conf and whose attribute check passes for the current
	/// character. The input may be an int-keyed dictionary or an array; any other shape yields an
	/// empty result.
	/// </summary>
	private Variant getCarrItem(Variant items)
	{
		if (__Hitfix0_getCarrItem != null)
		{
			return __Hitfix0_getCarrItem(this, items);
		}
		Variant variant = new Variant();
		if (items.isDct)
		{
			foreach (Variant current in items._intDct)
			{
				bool flag = true;
				// With neither tpid nor item_id, id 0 is looked up.
				uint tpid = 0u;
				if (current.ContainsKey("tpid"))
				{
					tpid = current["tpid"]._uint;
				}
				else if (current.ContainsKey("item_id"))
				{
					tpid = current["item_id"]._uint;
				}
				Variant item_conf = LoadConfigManager.svrItemConfig.get_item_conf(tpid);
				if (item_conf != null && item_conf.ContainsKey("conf") && item_conf["conf"] != null)
				{
					Variant variant2 = item_conf["conf"];
					List<Variant> list = null;
					// An attchk on the entry overrides the one in the item conf. With neither
					// present, the entry passes.
					if (current.ContainsKey("attchk") && current["attchk"] != null)
					{
						list = current["attchk"]._arr;
					}
					if (list == null && variant2.ContainsKey("attchk") && variant2["attchk"] != null)
					{
						list = variant2["attchk"]._arr;
					}
					if (list != null && !LoadConfigManager.svrItemConfig.CheckItmAttNew(PlayerManager.characterInfo, list))
					{
						flag = false;
					}
					if (flag)
					{
						variant.pushBack(current);
					}
				}
			}
		}
		else if (items.isArr)
		{
			for (int i = 0; i < items.Count; i++)
			{
				bool flag2 = true;
				uint tpid2 = 0u;
				if (items[i].ContainsKey("tpid"))
				{
					tpid2 = items[i]["tpid"]._uint;
				}
				else if (items[i].ContainsKey("item_id"))
				{
					tpid2 = items[i]["item_id"]._uint;
				}
				Variant item_conf2 = LoadConfigManager.svrItemConfig.get_item_conf(tpid2);
				if (item_conf2 != null && item_conf2.ContainsKey("conf") && item_conf2["conf"] != null)
				{
					Variant variant3 = item_conf2["conf"];
					List<Variant> list2 = null;
					if (items[i].ContainsKey("attchk") && items[i]["attchk"] != null)
					{
						list2 = items[i]["attchk"]._arr;
					}
					if (list2 == null && variant3.ContainsKey("attchk") && variant3["attchk"] != null)
					{
						list2 = variant3["attchk"]._arr;
					}
					if (list2 != null && !LoadConfigManager.svrItemConfig.CheckItmAttNew(PlayerManager.characterInfo, list2))
					{
						flag2 = false;
					}
					if (flag2)
					{
						variant.pushBack(items[i]);
					}
				}
			}
		}
		return variant;
	}

	private Variant _check_tm(Variant arr)
	{
		if (__Hitfix0__check_tm != null)
		{
			return __Hitfix0__check_tm(this, arr);
		}
		// Entries without a tmchk key are always kept. Entries whose tmchk is present must pass
		// check_tm against server time and the two activity times.
		Variant variant = new Variant();
		long cur_server_tm = Connection.cur_server_tm;
		long firstracttmt = GameDataManager.activityData.firstracttmt;
		long combracttm = GameDataManager.activityData.combracttm;
		for (int i = 0; i < arr.Count; i++)
		{
			Variant variant2 = arr[i];
			if (variant2["tmchk"] != null)
			{
				Variant o = APP.Instance.TransTmchks(variant2["tmchk"]);
				if (ConfigUtility.check_tm(cur_server_tm, o, firstracttmt, combracttm))
				{
					variant.pushBack(variant2);
				}
			}
			else if (!variant2.ContainsKey("tmchk"))
			{
				variant.pushBack(variant2);
			}
		}
		return variant;
	}

	private Variant checkNotShowInShopItem(Variant items)
	{
		if (__Hitfix0_checkNotShowInShopItem != null)
		{
			return __Hitfix0_checkNotShowInShopItem(this, items);
		}
		Variant variant = new Variant();
		// The hidden list is parsed once per instance, so later changes to not_show_in_shop are
		// not picked up.
		if (this.noShowArr == null)
		{
			this.noShowArr = new List<uint>();
			string[] array = LoadConfigManager.clientGeneralConfig.GetCommonConf("not_show_in_shop")._str.split(",");
			for (int i = 0; i < array.Length; i++)
			{
				this.noShowArr.Add(array[i].ToUint());
			}
		}
		for (int j = 0; j < items.Count; j++)
		{
			bool flag = true;
			// Entries without an id are checked as 0.
			uint num = 0u;
			if (items[j].ContainsKey("tpid"))
			{
				num = items[j]["tpid"]._uint;
			}
			else if (items[j].ContainsKey("item_id"))
			{
				num = items[j]["item_id"]._uint;
			}
			for (int k = 0; k < this.noShowArr.Count; k++)
			{
				if (this.noShowArr[k] == num)
				{
					flag = false;
					break;
				}
			}
			if (flag)
			{
				variant.pushBack(items[j]);
			}
		}
		return variant;
	}

	public void set_dbmkt_items(s2c_get_dbmkt_itm_res data)
	{
		if (__Hitfix0_set_dbmkt_items != null)
		{
			__Hitfix0_set_dbmkt_items(this, data);
		}
		else
		{
			// The discount is reset to 1 first, so a response without ybmkt does not keep the
			// previous discount.
			this._dbmktItems = data.itms;
			this.set_discnt(1);
			if (data.ybmkt != null)
			{
				ybmktC ybmkt = new ybmktC();
				ybmkt = data.ybmkt;
				uint discnt = data.ybmkt.discnt;
				int discnt2 = this._discnt;
				// A discnt of 0 keeps the discount at 1. Otherwise it is scaled by 0.01 and
				// truncated to int.
				int val = (discnt <= 0u) ? 1 : (int)(discnt * 0.01);
				this.set_discnt(val);
			}
			// Pipeline: attribute check, sale-window filter with start-time order, hfdbmktbuy ids
			// removed, bfdbmktbuy ids removed, then sort by price. List.Sort is not stable, so
			// items that compare equal may lose their start-time order.
			this._curShowDbmktItems = this.getCarrItem(this._dbmktItems);
			this._curShowDbmktItems = this._get_show_arr(this._curShowDbmktItems);
			this._curShowDbmktItems = this._checkHfRmItms(this._curShowDbmktItems, false);
			this._curShowDbmktItems = this._checkBfRmItms(this._curShowDbmktItems, false);
			this._curShowDbmktItems.Sort(new Comparison<ShopItmsInfo>(this.sortsellByPrice));
			// Both calls below only act when a Lua hook is set.
			this.onChangeRightPage(this._curRightPage);
			this._refreshAllDbmktItems();
		}
	}

	private void onChangeRightPage(int page)
	{
		if (__Hitfix0_onChangeRightPage != null)
		{
			__Hitfix0_onChangeRightPage(this, page);
		}
	}

	private void _refreshAllDbmktItems()
	{
		if (__Hitfix0__refreshAllDbmktItems != null)
		{
			__Hitfix0__refreshAllDbmktItems(this);
		}
	}

	private int sortsellByPrice(ShopItmsInfo obj1, ShopItmsInfo obj2)
	{
		if (__Hitfix0_sortsellByPrice != null)
		{
			return __Hitfix0_sortsellByPrice(this, obj1, obj2);
		}
		uint num = 0u;
		uint num2 = 0u;
		// A yb of 0 on both sides compares as equal.
		if (obj1.yb <= 0u && obj2.yb <= 0u)
		{
			return 0;
		}
		if (obj1.yb <= 0u)
		{
			return 1;
		}
		if (obj2.yb <= 0u)
		{
			return -1;
		}
		num = obj1.yb;
		num2 = obj2.yb;
		if (num < num2)
		{
			return 1;
		}
		if (num == num2)
		{
			return 0;
		}
		return -1;
	}

	/// <summary>
	/// isHF true keeps only ids listed in hfdbmktbuy, and false keeps only unlisted ids. Items with
	/// no conf are dropped in both modes. tpid wins over item_id when both are above 0.
	/// </summary>
	protected List<ShopItmsInfo> _checkHfRmItms(List<ShopItmsInfo> items, bool isHF = false)
	{
		if (__Hitfix0__checkHfRmItms != null)
		{
			return __Hitfix0__checkHfRmItms(this, items, isHF);
		}
		List<ShopItmsInfo> list = new List<ShopItmsInfo>();
		for (int i = 0; i < items.Count; i++)
		{
			uint num = 0u;
			if (items[i].tpid > 0u)
			{
				num = items[i].tpid;
			}
			else if (items[i].item_id > 0u)
			{
				num = items[i].item_id;
			}
			Variant item_conf = LoadConfigManager.svrItemConfig.get_item_conf(num);
			if (item_conf != null && item_conf.ContainsKey("conf") && item_conf["conf"] != null)
			{
				// The config string is read and split again for every item.
				string @str = LoadConfigManager.clientGeneralConfig.GetCommonConf("hfdbmktbuy")._str;
				string[] array = @str.split(",");
				if (isHF)
				{
					for (int j = 0; j < array.Length; j++)
					{
						// Ids are matched as decimal strings, so a listed entry with spaces or
						// leading zeros never matches.
						if (array[j] == Convert.ToString(num))
						{
							list.Add(items[i]);
							break;
						}
					}
				}
				else
				{
					bool flag = false;
					for (int k = 0; k < array.Length; k++)
					{
						if (array[k] == Convert.ToString(num))
						{
							flag = true;
							break;
						}
					}
					if (!flag)
					{
						list.Add(items[i]);
					}
				}
			}
		}
		return list;
	}

	/// <summary>
	/// Same rules as _checkHfRmItms, using the bfdbmktbuy list.
	/// </summary>
	protected List<ShopItmsInfo> _checkBfRmItms(List<ShopItmsInfo> items, bool isBF = false)
	{
		if (__Hitfix0__checkBfRmItms != null)
		{
			return __Hitfix0__checkBfRmItms(this, items, isBF);
		}
		List<ShopItmsInfo> list = new List<ShopItmsInfo>();
		for (int i = 0; i < items.Count; i++)
		{
			uint num = 0u;
			if (items[i].tpid > 0u)
			{
				num = items[i].tpid;
			}
			else if (items[i].item_id > 0u)
			{
				num = items[i].item_id;
			}
			Variant item_conf = LoadConfigManager.svrItemConfig.get_item_conf(num);
			if (item_conf != null && item_conf.ContainsKey("conf") && item_conf["conf"] != null)
			{
				string @str = LoadConfigManager.clientGeneralConfig.GetCommonConf("bfdbmktbuy")._str;
				string[] array = @str.split(",");
				if (isBF)
				{
					for (int j = 0; j < array.Length; j++)
					{
						if (array[j] == Convert.ToString(num))
						{
							list.Add(items[i]);
							break;
						}
					}
				}
				else
				{
					bool flag = false;
					for (int k = 0; k < array.Length; k++)
					{
						if (array[k] == Convert.ToString(num))
						{
							flag = true;
							break;
						}
					}
					if (!flag)
					{
						list.Add(items[i]);
					}
				}
			}
		}
		return list;
	}

	/// <summary>
	/// Timed items (sl_stm above 0) are kept only while server time in seconds lies strictly
	/// between sl_stm and sl_stm + sl_estm. For example, with sl_stm 1000 and sl_estm 600, a time
	/// of 1300 keeps the item, while 1000 or 1600 drops it. Kept timed items come first in
	/// ascending sl_stm order, followed by untimed items in their input order.
	/// </summary>
	private List<ShopItmsInfo> _get_show_arr(List<ShopItmsInfo> hotarr)
	{
		if (__Hitfix0__get_show_arr != null)
		{
			return __Hitfix0__get_show_arr(this, hotarr);
		}
		List<ShopItmsInfo> list = new List<ShopItmsInfo>();
		List<ShopItmsInfo> list2 = new List<ShopItmsInfo>();
		for (int i = 0; i < hotarr.Count; i++)
		{
			ShopItmsInfo shopItmsInfo = hotarr[i];
			if (shopItmsInfo.sl_stm > 0u)
			{
				// cur_server_tm is divided by 1000 here to compare against sl_stm in seconds.
				long num = Connection.cur_server_tm / 1000L;
				if ((long)shopItmsInfo.sl_stm < num && (long)(shopItmsInfo.sl_stm + shopItmsInfo.sl_estm) > num)
				{
					list.Add(shopItmsInfo);
				}
			}
			else
			{
				list2.Add(shopItmsInfo);
			}
		}
		this._sort_arr(list);
		for (int j = 0; j < list2.Count; j++)
		{
			list.Add(list2[j]);
		}
		return list;
	}

	/// <summary>
	/// Sorts in place by ascending sl_stm using pairwise swaps. The sort is not stable for equal
	/// start times.
	/// </summary>
	private void _sort_arr(List<ShopItmsInfo> arr)
	{
		if (__Hitfix0__sort_arr != null)
		{
			__Hitfix0__sort_arr(this, arr);
		}
		else
		{
			if (arr.Count == 0)
			{
				return;
			}
			for (int i = 0; i < arr.Count - 1; i++)
			{
				for (int j = i + 1; j < arr.Count; j++)
				{
					ShopItmsInfo shopItmsInfo = new ShopItmsInfo();
					if (arr[i].sl_stm > arr[j].sl_stm)
					{
						shopItmsInfo = arr[i];
						arr[i] = arr[j];
						arr[j] = shopItmsInfo;
					}
				}
			}
		}
	}

	private void set_discnt(int val)
	{
		if (__Hitfix0_set_discnt != null)
		{
			__Hitfix0_set_discnt(this, val);
		}
		else
		{
			this._discnt = val;
		}
	}

	public int GetDiscnt()
	{
		if (__Hitfix0_GetDiscnt != null)
		{
			return __Hitfix0_GetDiscnt(this);
		}
		return this._discnt;
	}

	public void setCurYb(int value)
	{
		if (__Hitfix0_setCurYb != null)
		{
			__Hitfix0_setCurYb(this, value);
		}
		else
		{
			this._ybNum = value;
		}
	}

	public void setCurBndyb(int value)
	{
		if (__Hitfix0_setCurBndyb != null)
		{
			__Hitfix0_setCurBndyb(this, value);
		}
		else
		{
			this._bndybNum = value;
		}
	}

	/// <summary>
	/// List overload used for server market items. Unlike the Variant overload, only the conf's
	/// attchk is consulted (a conf without one passes), and items without a conf are dropped.
	/// </summary>
	private List<ShopItmsInfo> getCarrItem(List<ShopItmsInfo> items)
	{
		if (__Hitfix1_getCarrItem != null)
		{
			return __Hitfix1_getCarrItem(this, items);
		}
		List<ShopItmsInfo> list = new List<ShopItmsInfo>();
		for (int i = 0; i < items.Count; i++)
		{
			bool flag = true;
			uint num = 0u;
			if (items[i].tpid > 0u)
			{
				num = items[i].tpid;
			}
			else if (items[i].item_id > 0u)
			{
				num = items[i].item_id;
			}
			Variant item_conf = LoadConfigManager.svrItemConfig.get_item_conf(num);
			if (item_conf != null && item_conf.ContainsKey("conf") && item_conf["conf"] != null)
			{
				Variant variant = item_conf["conf"];
				List<Variant> arr = variant.ContainsKey("attchk") ? variant["attchk"]._arr : null;
				if (arr != null && !LoadConfigManager.svrItemConfig.CheckItmAttNew(PlayerManager.characterInfo, arr))
				{
					flag = false;
				}
				if (flag)
				{
					list.Add(items[i]);
				}
			}
		}
		return list;
	}
}

using System;
using XLua;
using UnityEngine;

namespace CSObjectWrap
{
    public partial class ForgePanelWrap
    {
		/// <summary>
		/// Native code calls this static method through a function pointer. The attribute marks it
		/// as a reverse callback for Mono's AOT builds. Every wrapper in this class follows the
		/// same contract: stack slot 1 holds the ForgePanel instance and any script arguments start
		/// at slot 2.
		/// </summary>
		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
		static int _m_OnClickBtnAttached(IntPtr L)
		{
			// The translator is looked up per call from the state pointer, so each Lua state
			// resolves its own object mappings.
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // Slot 1 is the receiver, as passed by a colon call such as
            // panel:OnClickBtnAttached(). This cast runs before the try block, so only failures
            // inside the try get the "c# exception:" prefix.
            ForgePanel obj = (ForgePanel)translator.FastGetCSObj(L, 1);
            // The try covers argument reading and the panel call. Any managed exception becomes a
            // script error instead of crossing the native boundary.
            try {
                obj.OnClickBtnAttached();
                // Returning 0 tells Lua that no results were pushed.
                return 0;
			} catch(System.Exception e) {
                // Concatenating the exception uses its ToString(), so the script error carries the
                // exception type, message and stack trace.
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
			}
        }

		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
		static int _m_OnClickRemoveAttached(IntPtr L)
		{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            ForgePanel obj = (ForgePanel)translator.FastGetCSObj(L, 1);
            try {
                obj.OnClickRemoveAttached();
                return 0;
			} catch(System.Exception e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
			}
        }

		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
		static int _m_OnRemoveAttachedSure(IntPtr L)
		{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            ForgePanel obj = (ForgePanel)translator.FastGetCSObj(L, 1);
            try {
                obj.OnRemoveAttachedSure();
                return 0;
			} catch(System.Exception e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
			}
        }

		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
		static int _m_WhenEquipAttachedChange(IntPtr L)
		{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            ForgePanel obj = (ForgePanel)translator.FastGetCSObj(L, 1);
            try {
                // Single-signature wrappers like this one do not check the Lua type of slot 2.
                // Only the overloaded wrappers further down validate types before reading.
                uint _change = LuaDLL.Lua.xlua_touint(L, 2);
                obj.WhenEquipAttachedChange(_change);
                return 0;
			} catch(System.Exception e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
			}
        }

		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
		static int _m_OnClickPetBagItems1(IntPtr L)
		{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            ForgePanel obj = (ForgePanel)translator.FastGetCSObj(L, 1);
            try {
                // Slot 2 is converted through the translator with GuiBagItem as the target type.
                // The instance the panel receives is whatever the translator yields for that slot.
                GuiBagItem bagItem = (GuiBagItem)translator.GetObject(L, 2, typeof(GuiBagItem));
                obj.OnClickPetBagItems1(bagItem);
                return 0;
			} catch(System.Exception e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
			}
        }

		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
		static int _m_SetPetPanelByBageItem(IntPtr L)
		{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            ForgePanel obj = (ForgePanel)translator.FastGetCSObj(L, 1);
            try {
                BagItem bagItem = (BagItem)translator.GetObject(L, 2, typeof(BagItem));
                obj.SetPetPanelByBageItem(bagItem);
                return 0;
			} catch(System.Exception e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
			}
        }

		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
		static int _m_OnClickPetBagItems2(IntPtr L)
		{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            ForgePanel obj = (ForgePanel)translator.FastGetCSObj(L, 1);
            try {
                GuiBagItem bagItem = (GuiBagItem)translator.GetObject(L, 2, typeof(GuiBagItem));
                obj.OnClickPetBagItems2(bagItem);
                return 0;
			} catch(System.Exception e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
			}
        }

		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
		static int _m_OnClickBtnPetChange(IntPtr L)
		{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            ForgePanel obj = (ForgePanel)translator.FastGetCSObj(L, 1);
            try {
                obj.OnClickBtnPetChange();
                return 0;
			} catch(System.Exception e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
			}
        }

		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
		static int _m_OnClickBuyPetNeeditem(IntPtr L)
		{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            ForgePanel obj = (ForgePanel)translator.FastGetCSObj(L, 1);
            try {
                BagItem item = (BagItem)translator.GetObject(L, 2, typeof(BagItem));
                obj.OnClickBuyPetNeeditem(item);
                return 0;
			} catch(System.Exception e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
			}
        }

		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
		static int _m_WhenPetChange(IntPtr L)
		{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            ForgePanel obj = (ForgePanel)translator.FastGetCSObj(L, 1);
            try {
                uint _change = LuaDLL.Lua.xlua_touint(L, 2);
                obj.WhenPetChange(_change);
                return 0;
			} catch(System.Exception e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
			}
        }

		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
		static int _m_SetEquipmentAttSoulPanelByBageItem(IntPtr L)
		{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            ForgePanel obj = (ForgePanel)translator.FastGetCSObj(L, 1);
            try {
                BagItem bagItem = (BagItem)translator.GetObject(L, 2, typeof(BagItem));
                obj.SetEquipmentAttSoulPanelByBageItem(bagItem);
                return 0;
			} catch(System.Exception e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
			}
        }

		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
		static int _m_OnClickEquipmentAttSoulBagItems1(IntPtr L)
		{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            ForgePanel obj = (ForgePanel)translator.FastGetCSObj(L, 1);
            try {
                GuiBagItem bagItem = (GuiBagItem)translator.GetObject(L, 2, typeof(GuiBagItem));
                obj.OnClickEquipmentAttSoulBagItems1(bagItem);
                return 0;
			} catch(System.Exception e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
			}
        }

		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
		static int _m_OnClickEquipmentAttSoulBagItems2(IntPtr L)
		{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            ForgePanel obj = (ForgePanel)translator.FastGetCSObj(L, 1);
            try {
                GuiBagItem bagItem = (GuiBagItem)translator.GetObject(L, 2, typeof(GuiBagItem));
                obj.OnClickEquipmentAttSoulBagItems2(bagItem);
                return 0;
			} catch(System.Exception e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
			}
        }

		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
		static int _m_OnClickBtnAttSoul(IntPtr L)
		{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            ForgePanel obj = (ForgePanel)translator.FastGetCSObj(L, 1);
            try {
                obj.OnClickBtnAttSoul();
                return 0;
			} catch(System.Exception e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
			}
        }

		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
		static int _m_WhenSoluLevelChange(IntPtr L)
		{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			// The top index counts the receiver too, so panel:WhenSoluLevelChange(5) gives 2 and
			// panel:WhenSoluLevelChange(5, false) gives 3.
			int count = LuaDLL.Lua.lua_gettop(L);
			ForgePanel obj = (ForgePanel)translator.FastGetCSObj(L, 1);
            try {
			    // This overload needs exactly a number and a boolean. A numeric string fails the
			    // check, because its Lua type is string, and falls through to the
			    // invalid-arguments error.
			    if(count == 3&& LuaDLL.Lua.lua_type(L, 2) == LuaTypes.LUA_TNUMBER&& LuaDLL.Lua.lua_type(L, 3) == LuaTypes.LUA_TBOOLEAN)
			    {
				    uint _change = LuaDLL.Lua.xlua_touint(L,2);
				    bool _isAtt = LuaDLL.Lua.lua_toboolean(L,3);
				    obj.WhenSoluLevelChange(_change,_isAtt);
                    return 0;
			    }
			    else if(count == 2&& LuaDLL.Lua.lua_type(L, 2) == LuaTypes.LUA_TNUMBER)
			    {
				    // With the flag omitted, _isAtt defaults to true, so the one-argument call
				    // behaves like passing true.
				    uint _change = LuaDLL.Lua.xlua_touint(L,2);
				    obj.WhenSoluLevelChange(_change,true);
                    return 0;
			    }
            }
            catch (System.Exception e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
            }
            // This line is reached only when neither signature matched. A call with no argument
            // (top of 1) or with three arguments (top of 4) ends here.
            return LuaDLL.Lua.luaL_error(L, "invalid arguments to ForgePanel.WhenSoluLevelChange!");
        }

		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
		static int _m_UpdateSoluValue(IntPtr L)
		{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            ForgePanel obj = (ForgePanel)translator.FastGetCSObj(L, 1);
            try {
                obj.UpdateSoluValue();
                return 0;
			} catch(System.Exception e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
			}
        }

		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
		static int _m_OnClickFHItem(IntPtr L)
		{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            ForgePanel obj = (ForgePanel)translator.FastGetCSObj(L, 1);
            try {
                obj.OnClickFHItem();
                return 0;
			} catch(System.Exception e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
			}
        }

		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
		static int _m_OnClickEecoverySoulBagItems1(IntPtr L)
		{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            ForgePanel obj = (ForgePanel)translator.FastGetCSObj(L, 1);
            try {
                GuiBagItem _item = (GuiBagItem)translator.GetObject(L, 2, typeof(GuiBagItem));
                obj.OnClickEecoverySoulBagItems1(_item);
                return 0;
			} catch(System.Exception e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
			}
        }

		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
		static int _m_OnClickRecoverySoulBagItems2(IntPtr L)
		{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            ForgePanel obj = (ForgePanel)translator.FastGetCSObj(L, 1);
            try {
                GuiBagItem _item = (GuiBagItem)translator.GetObject(L, 2, typeof(GuiBagItem));
                obj.OnClickRecoverySoulBagItems2(_item);
                return 0;
			} catch(System.Exception e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
			}
        }

		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
		static int _m_OnClickButtonRecoverySoul(IntPtr L)
		{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            ForgePanel obj = (ForgePanel)translator.FastGetCSObj(L, 1);
            try {
                obj.OnClickButtonRecoverySoul();
                return 0;
			} catch(System.Exception e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
			}
        }

		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
		static int _m_SetRecoverySoulPanelByBageItem(IntPtr L)
		{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            ForgePanel obj = (ForgePanel)translator.FastGetCSObj(L, 1);
            try {
                BagItem item = (BagItem)translator.GetObject(L, 2, typeof(BagItem));
                obj.SetRecoverySoulPanelByBageItem(item);
                return 0;
			} catch(System.Exception e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
			}
        }

		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
		static int _m_refreshPanelStarTrans(IntPtr L)
		{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            ForgePanel obj = (ForgePanel)translator.FastGetCSObj(L, 1);
            try {
                obj.refreshPanelStarTrans();
                return 0;
			} catch(System.Exception e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
			}
        }

		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
		static int _m_ResetStarTrans(IntPtr L)
		{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            ForgePanel obj = (ForgePanel)translator.FastGetCSObj(L, 1);
            try {
                obj.ResetStarTrans();
                return 0;
			} catch(System.Exception e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
			}
        }

		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
		static int _m_OnClickStarTransBagItems1(IntPtr L)
		{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            ForgePanel obj = (ForgePanel)translator.FastGetCSObj(L, 1);
            try {
                GuiBagItem _item = (GuiBagItem)translator.GetObject(L, 2, typeof(GuiBagItem));
                obj.OnClickStarTransBagItems1(_item);
                return 0;
			} catch(System.Exception e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
			}
        }

		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
		static int _m_OnClickStarTransBagItems2(IntPtr L)
		{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            ForgePanel obj = (ForgePanel)translator.FastGetCSObj(L, 1);
            try {
                GuiBagItem _item = (GuiBagItem)translator.GetObject(L, 2, typeof(GuiBagItem));
                obj.OnClickStarTransBagItems2(_item);
                return 0;
			} catch(System.Exception e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
			}
        }

		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
		static int _m_SetStarTransByBageItem(IntPtr L)
		{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            ForgePanel obj = (ForgePanel)translator.FastGetCSObj(L, 1);
            try {
                GuiBagItem item = (GuiBagItem)translator.GetObject(L, 2, typeof(GuiBagItem));
                // The 64-bit integer is narrowed to int. In the default unchecked context only the
                // low 32 bits remain, so 4294967297 arrives as 1.
                int type = (int)LuaDLL.Lua.xlua_tointeger(L, 3);
                obj.SetStarTransByBageItem(item,type);
                return 0;
			} catch(System.Exception e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
			}
        }

		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
		static int _m_SetStarTransText(IntPtr L)
		{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            ForgePanel obj = (ForgePanel)translator.FastGetCSObj(L, 1);
            try {
                // The three arguments are read positionally in the order change, exp, item,
                // matching the order of the panel method's parameters.
                uint _change = LuaDLL.Lua.xlua_touint(L, 2);
                uint exp = LuaDLL.Lua.xlua_touint(L, 3);
                BagItem item = (BagItem)translator.GetObject(L, 4, typeof(BagItem));
                obj.SetStarTransText(_change,exp,item);
                return 0;
			} catch(System.Exception e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
			}
        }

		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
		static int _m_PutTransEquipmentInBag(IntPtr L)
		{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            ForgePanel obj = (ForgePanel)translator.FastGetCSObj(L, 1);
            try {
                obj.PutTransEquipmentInBag();
                return 0;
			} catch(System.Exception e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
			}
        }

		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
		static int _m_OnStarTransClick(IntPtr L)
		{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            ForgePanel obj = (ForgePanel)translator.FastGetCSObj(L, 1);
            try {
                obj.OnStarTransClick();
                return 0;
			} catch(System.Exception e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
			}
        }

		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
		static int _m_AddBagItemForBagItemPack(IntPtr L)
		{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            ForgePanel obj = (ForgePanel)translator.FastGetCSObj(L, 1);
            try {
                BagItem bagItem = (BagItem)translator.GetObject(L, 2, typeof(BagItem));
                obj.AddBagItemForBagItemPack(bagItem);
                return 0;
			} catch(System.Exception e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
			}
        }

		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
		static int _m_UpdateBagItems(IntPtr L)
		{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            ForgePanel obj = (ForgePanel)translator.FastGetCSObj(L, 1);
            try {
                // The value is read as unsigned 32-bit. Callers must pass an id that fits that
                // range.
                uint Uuid = LuaDLL.Lua.xlua_touint(L, 2);
                obj.UpdateBagItems(Uuid);
                return 0;
			} catch(System.Exception e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
			}
        }

		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
		static int _m_UpdateAttSoulMaterial(IntPtr L)
		{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            ForgePanel obj = (ForgePanel)translator.FastGetCSObj(L, 1);
            try {
                uint Uuid = LuaDLL.Lua.xlua_touint(L, 2);
                obj.UpdateAttSoulMaterial(Uuid);
                return 0;
			} catch(System.Exception e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
			}
        }

		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
		static int _m_RemoveBagItem(IntPtr L)
		{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            ForgePanel obj = (ForgePanel)translator.FastGetCSObj(L, 1);
            try {
                uint _bagUI = LuaDLL.Lua.xlua_touint(L, 2);
                obj.RemoveBagItem(_bagUI);
                return 0;
			} catch(System.Exception e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
			}
        }

		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
		static int _m_UpdateEquipItemLevel(IntPtr L)
		{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            ForgePanel obj = (ForgePanel)translator.FastGetCSObj(L, 1);
            try {
                uint uuid = LuaDLL.Lua.xlua_touint(L, 2);
                // Under Lua's lua_tolstring rules a number at slot 3 is converted to its string
                // form, and that also rewrites the stack slot. Types other than string or number
                // give null.
                string levelStr = LuaDLL.Lua.lua_tostring(L, 3);
                obj.UpdateEquipItemLevel(uuid,levelStr);
                return 0;
			} catch(System.Exception e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
			}
        }

		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
		static int _m_eqp_forge(IntPtr L)
		{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			// The count includes the receiver. Four means three script arguments and three means
			// two.
			int count = LuaDLL.Lua.lua_gettop(L);
			ForgePanel obj = (ForgePanel)translator.FastGetCSObj(L, 1);
            try {
			    // The full form needs three numbers: equip, shift and gem template id. Every slot
			    // is type-checked before anything is read, so a mismatch picks no branch instead
			    // of reading bad values.
			    if(count == 4&& LuaDLL.Lua.lua_type(L, 2) == LuaTypes.LUA_TNUMBER&& LuaDLL.Lua.lua_type(L, 3) == LuaTypes.LUA_TNUMBER&& LuaDLL.Lua.lua_type(L, 4) == LuaTypes.LUA_TNUMBER)
			    {
				    uint _equip = LuaDLL.Lua.xlua_touint(L,2);
				    uint _shift = LuaDLL.Lua.xlua_touint(L,3);
				    // The gem template id is narrowed from 64 to 32 bits like other integer reads
				    // here. For example, 5000000000 comes out as 705032704.
				    int _gemTmpId = (int)LuaDLL.Lua.xlua_tointeger(L,4);
				    obj.eqp_forge(_equip,_shift,_gemTmpId);
                    return 0;
			    }
			    else if(count == 3&& LuaDLL.Lua.lua_type(L, 2) == LuaTypes.LUA_TNUMBER&& LuaDLL.Lua.lua_type(L, 3) == LuaTypes.LUA_TNUMBER)
			    {
				    // In the short form, the gem template id defaults to 0 when passed to
				    // eqp_forge.
				    uint _equip = LuaDLL.Lua.xlua_touint(L,2);
				    uint _shift = LuaDLL.Lua.xlua_touint(L,3);
				    obj.eqp_forge(_equip,_shift,0);
                    return 0;
			    }
            }
            catch (System.Exception e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
            }
            // This covers a wrong argument count or a non-number in any checked slot. eqp_forge is
            // not called in that case.
            return LuaDLL.Lua.luaL_error(L, "invalid arguments to ForgePanel.eqp_forge!");
        }

		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
		static int _m_eqp_shift(IntPtr L)
		{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			int count = LuaDLL.Lua.lua_gettop(L);
			ForgePanel obj = (ForgePanel)translator.FastGetCSObj(L, 1);
            try {
			    // The overload rules match eqp_forge: equip, shift and an optional gem template
			    // id, all numbers.
			    if(count == 4&& LuaDLL.Lua.lua_type(L, 2) == LuaTypes.LUA_TNUMBER&& LuaDLL.Lua.lua_type(L, 3) == LuaTypes.LUA_TNUMBER&& LuaDLL.Lua.lua_type(L, 4) == LuaTypes.LUA_TNUMBER)
			    {
				    uint _equip = LuaDLL.Lua.xlua_touint(L,2);
				    uint _shift = LuaDLL.Lua.xlua_touint(L,3);
				    int _gemTmpId = (int)LuaDLL.Lua.xlua_tointeger(L,4);
				    obj.eqp_shift(_equip,_shift,_gemTmpId);
                    return 0;
			    }
			    else if(count == 3&& LuaDLL.Lua.lua_type(L, 2) == LuaTypes.LUA_TNUMBER&& LuaDLL.Lua.lua_type(L, 3) == LuaTypes.LUA_TNUMBER)
			    {
				    // With the gem template id omitted, eqp_shift receives 0 in that position.
				    uint _equip = LuaDLL.Lua.xlua_touint(L,2);
				    uint _shift = LuaDLL.Lua.xlua_touint(L,3);
				    obj.eqp_shift(_equip,_shift,0);
                    return 0;
			    }
            }
            catch (System.Exception e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
            }
            // A wrong count or type reaches this error without calling eqp_shift.
            return LuaDLL.Lua.luaL_error(L, "invalid arguments to ForgePanel.eqp_shift!");
        }

		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
		static int _m_eqp_adhere(IntPtr L)
		{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			int count = LuaDLL.Lua.lua_gettop(L);
			ForgePanel obj = (ForgePanel)translator.FastGetCSObj(L, 1);
            try {
			    // eqp_adhere has no shift argument, so the full form is equip plus gem template
			    // id, giving a top of 3.
			    if(count == 3&& LuaDLL.Lua.lua_type(L, 2) == LuaTypes.LUA_TNUMBER&& LuaDLL.Lua.lua_type(L, 3) == LuaTypes.LUA_TNUMBER)
			    {
				    uint _equip = LuaDLL.Lua.xlua_touint(L,2);
				    // The gem template id is narrowed to int. Values outside the 32-bit range
				    // wrap.
				    int _gemTmpId = (int)LuaDLL.Lua.xlua_tointeger(L,3);
				    obj.eqp_adhere(_equip,_gemTmpId);
                    return 0;
			    }
			    else if(count == 2&& LuaDLL.Lua.lua_type(L, 2) == LuaTypes.LUA_TNUMBER)
			    {
				    // When only equip is passed, the gem template id defaults to 0.
				    uint _equip = LuaDLL.Lua.xlua_touint(L,2);
				    obj.eqp_adhere(_equip,0);
                    return 0;
			    }
            }
            catch (System.Exception e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
            }
            // This error is raised for any other shape, such as no arguments or a non-number
            // equip. eqp_adhere is not called.
            return LuaDLL.Lua.luaL_error(L, "invalid arguments to ForgePanel.eqp_adhere!");
        }

		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
		static int _m_eqp_adhere_del(IntPtr L)
		{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            ForgePanel obj = (ForgePanel)translator.FastGetCSObj(L, 1);
            try {
                // Only equip is read here. Extra arguments on the stack are ignored, and the type
                // of slot 2 is not checked.
                uint _equip = LuaDLL.Lua.xlua_touint(L, 2);
                obj.eqp_adhere_del(_equip);
                return 0;
			} catch(System.Exception e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
			}
        }

		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
		static int _m_FlagexEquip(IntPtr L)
		{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            ForgePanel obj = (ForgePanel)translator.FastGetCSObj(L, 1);
            try {
                // The equip id is read without a type check. The panel method gets whatever
                // xlua_touint makes of slot 2.
                uint _equip = LuaDLL.Lua.xlua_touint(L, 2);
                obj.FlagexEquip(_equip);
                return 0;
			} catch(System.Exception e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
			}
        }

		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
		static int _m_eqp_modify_add_att(IntPtr L)
		{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            ForgePanel obj = (ForgePanel)translator.FastGetCSObj(L, 1);
            try {
                // The same unchecked single-argument pattern applies: slot 2 is read as the equip
                // id and nothing else is inspected.
                uint _equip = LuaDLL.Lua.xlua_touint(L, 2);
                obj.eqp_modify_add_att(_equip);
                return 0;
			} catch(System.Exception e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
			}
        }
    }
}

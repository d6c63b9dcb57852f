namespace CSObjectWrap {
	using System;
	using XLua;
	using LuaAPI = XLua.LuaDLL.Lua;
	using LuaCSFunction = XLua.LuaDLL.lua_CSFunction;
	
	public partial class ForgePanelWrap {
		/// <summary>
		/// Every getter in this class is a static function handed to native Lua as a C function
		/// pointer. The attribute marks it so ahead-of-time compilation can produce a native entry
		/// for it; without the attribute a getter can fail only on AOT builds. Each getter takes
		/// the Lua state, reads one ForgePanel field and leaves exactly one value on the Lua stack.
		/// </summary>
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
		static int _g_get_usv3(IntPtr L) {
			
			// The translator is looked up on each call from the Lua state pointer, because a
			// static callback has no instance to hold it and each Lua state has its own
			// translator. This lookup sits before the try, so only the object fetch, field read
			// and push are covered by the error conversion.
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			try {
				// Stack slot 1 holds the object the script indexed, passed as the first argument
				// when a field is read. The cast throws InvalidCastException if that slot maps to
				// a C# object of another type. If FastGetCSObj gives back null, the cast still
				// succeeds and the field read on the next line throws NullReferenceException. Both
				// land in the catch and reach the script as a Lua error.
				ForgePanel obj = (ForgePanel)translator.FastGetCSObj(L, 1);
				// The field is read at call time and pushed as it is now, so a script always sees
				// the current value and this getter keeps no copy. Push picks its overload from
				// the field's static type at compile time. Changing a field's type in ForgePanel
				// therefore changes what the script receives once this file is rebuilt, without
				// any edit here.
				translator.Push(L, obj.usv3);
				// The return value tells Lua how many results were pushed, so it must stay 1 as
				// long as exactly one Push happens above. Returning 0 would make the script read
				// nil. A larger number would hand back stack slots below the pushed value as extra
				// results.
				return 1;
			}
			catch (Exception gen_e) {
				// luaL_error raises a Lua error and does not come back here in the normal way, so
				// the returned int only satisfies the lua_CSFunction signature. Concatenating the
				// exception calls its ToString, so the script sees the exception type, message and
				// C# stack trace after the "c# exception:" prefix. Every getter in this class ends
				// this way, so no C# exception escapes back through the native Lua call.
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
		}
		
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
		static int _g_get_labTitle(IntPtr L) {
			
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			try {
				ForgePanel obj = (ForgePanel)translator.FastGetCSObj(L, 1);
				translator.Push(L, obj.labTitle);
				return 1;
			}
			catch (Exception gen_e) {
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
		}
		
		/// <summary>
		/// The three list-name getters differ only in the field they read. The digit is part of
		/// each field name, and a script cannot pass an index to choose among them.
		/// </summary>
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
		static int _g_get_labList1Name(IntPtr L) {
			
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			try {
				ForgePanel obj = (ForgePanel)translator.FastGetCSObj(L, 1);
				translator.Push(L, obj.labList1Name);
				return 1;
			}
			catch (Exception gen_e) {
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
		}
		
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
		static int _g_get_labList2Name(IntPtr L) {
			
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			try {
				ForgePanel obj = (ForgePanel)translator.FastGetCSObj(L, 1);
				translator.Push(L, obj.labList2Name);
				return 1;
			}
			catch (Exception gen_e) {
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
		}
		
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
		static int _g_get_labList3Name(IntPtr L) {
			
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			try {
				ForgePanel obj = (ForgePanel)translator.FastGetCSObj(L, 1);
				translator.Push(L, obj.labList3Name);
				return 1;
			}
			catch (Exception gen_e) {
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
		}
		
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
		static int _g_get_tfTopItem(IntPtr L) {
			
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			try {
				ForgePanel obj = (ForgePanel)translator.FastGetCSObj(L, 1);
				translator.Push(L, obj.tfTopItem);
				return 1;
			}
			catch (Exception gen_e) {
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
		}
		
		/// <summary>
		/// Table and MainTexture are pushed like any other field. What the script gets depends on
		/// the declared types of these members in ForgePanel, not on anything in this wrapper.
		/// </summary>
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
		static int _g_get_Table(IntPtr L) {
			
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			try {
				ForgePanel obj = (ForgePanel)translator.FastGetCSObj(L, 1);
				translator.Push(L, obj.Table);
				return 1;
			}
			catch (Exception gen_e) {
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
		}
		
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
		static int _g_get_MainTexture(IntPtr L) {
			
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			try {
				ForgePanel obj = (ForgePanel)translator.FastGetCSObj(L, 1);
				translator.Push(L, obj.MainTexture);
				return 1;
			}
			catch (Exception gen_e) {
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
		}
		
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
		static int _g_get_goStrenLevelUp(IntPtr L) {
			
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			try {
				ForgePanel obj = (ForgePanel)translator.FastGetCSObj(L, 1);
				translator.Push(L, obj.goStrenLevelUp);
				return 1;
			}
			catch (Exception gen_e) {
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
		}
		
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
		static int _g_get_goStrenStars(IntPtr L) {
			
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			try {
				ForgePanel obj = (ForgePanel)translator.FastGetCSObj(L, 1);
				translator.Push(L, obj.goStrenStars);
				return 1;
			}
			catch (Exception gen_e) {
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
		}
		
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
		static int _g_get_StarEffect(IntPtr L) {
			
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			try {
				ForgePanel obj = (ForgePanel)translator.FastGetCSObj(L, 1);
				translator.Push(L, obj.StarEffect);
				return 1;
			}
			catch (Exception gen_e) {
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
		}
		
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
		static int _g_get_ForgeEffect(IntPtr L) {
			
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			try {
				ForgePanel obj = (ForgePanel)translator.FastGetCSObj(L, 1);
				translator.Push(L, obj.ForgeEffect);
				return 1;
			}
			catch (Exception gen_e) {
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
		}
		
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
		static int _g_get_goStrenAttChange(IntPtr L) {
			
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			try {
				ForgePanel obj = (ForgePanel)translator.FastGetCSObj(L, 1);
				translator.Push(L, obj.goStrenAttChange);
				return 1;
			}
			catch (Exception gen_e) {
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
		}
		
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
		static int _g_get_goStrenNeed(IntPtr L) {
			
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			try {
				ForgePanel obj = (ForgePanel)translator.FastGetCSObj(L, 1);
				translator.Push(L, obj.goStrenNeed);
				return 1;
			}
			catch (Exception gen_e) {
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
		}
		
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
		static int _g_get_labStrenCoinNum(IntPtr L) {
			
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			try {
				ForgePanel obj = (ForgePanel)translator.FastGetCSObj(L, 1);
				translator.Push(L, obj.labStrenCoinNum);
				return 1;
			}
			catch (Exception gen_e) {
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
		}
		
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
		static int _g_get_labStrenRate(IntPtr L) {
			
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			try {
				ForgePanel obj = (ForgePanel)translator.FastGetCSObj(L, 1);
				translator.Push(L, obj.labStrenRate);
				return 1;
			}
			catch (Exception gen_e) {
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
		}
		
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
		static int _g_get_StrenItemName(IntPtr L) {
			
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			try {
				ForgePanel obj = (ForgePanel)translator.FastGetCSObj(L, 1);
				translator.Push(L, obj.StrenItemName);
				return 1;
			}
			catch (Exception gen_e) {
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
		}
		
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
		static int _g_get_StrenItemScore(IntPtr L) {
			
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			try {
				ForgePanel obj = (ForgePanel)translator.FastGetCSObj(L, 1);
				translator.Push(L, obj.StrenItemScore);
				return 1;
			}
			catch (Exception gen_e) {
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
		}
		
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
		static int _g_get_StrengIcon(IntPtr L) {
			
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			try {
				ForgePanel obj = (ForgePanel)translator.FastGetCSObj(L, 1);
				translator.Push(L, obj.StrengIcon);
				return 1;
			}
			catch (Exception gen_e) {
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
		}
		
		/// <summary>
		/// ismax and notmax are separate fields read by separate calls. This wrapper does nothing
		/// to tie their values together, so a script that relies on both must read both.
		/// </summary>
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
		static int _g_get_ismax(IntPtr L) {
			
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			try {
				ForgePanel obj = (ForgePanel)translator.FastGetCSObj(L, 1);
				translator.Push(L, obj.ismax);
				return 1;
			}
			catch (Exception gen_e) {
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
		}
		
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
		static int _g_get_notmax(IntPtr L) {
			
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			try {
				ForgePanel obj = (ForgePanel)translator.FastGetCSObj(L, 1);
				translator.Push(L, obj.notmax);
				return 1;
			}
			catch (Exception gen_e) {
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
		}
		
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
		static int _g_get_transItems(IntPtr L) {
			
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			try {
				ForgePanel obj = (ForgePanel)translator.FastGetCSObj(L, 1);
				translator.Push(L, obj.transItems);
				return 1;
			}
			catch (Exception gen_e) {
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
		}
		
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
		static int _g_get_transAtt(IntPtr L) {
			
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			try {
				ForgePanel obj = (ForgePanel)translator.FastGetCSObj(L, 1);
				translator.Push(L, obj.transAtt);
				return 1;
			}
			catch (Exception gen_e) {
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
		}
		
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
		static int _g_get_transLv(IntPtr L) {
			
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			try {
				ForgePanel obj = (ForgePanel)translator.FastGetCSObj(L, 1);
				translator.Push(L, obj.transLv);
				return 1;
			}
			catch (Exception gen_e) {
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
		}
		
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
		static int _g_get_tfStones(IntPtr L) {
			
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			try {
				ForgePanel obj = (ForgePanel)translator.FastGetCSObj(L, 1);
				translator.Push(L, obj.tfStones);
				return 1;
			}
			catch (Exception gen_e) {
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
		}
		
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
		static int _g_get_labOperate(IntPtr L) {
			
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			try {
				ForgePanel obj = (ForgePanel)translator.FastGetCSObj(L, 1);
				translator.Push(L, obj.labOperate);
				return 1;
			}
			catch (Exception gen_e) {
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
		}
		
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
		static int _g_get_StoneItemName(IntPtr L) {
			
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			try {
				ForgePanel obj = (ForgePanel)translator.FastGetCSObj(L, 1);
				translator.Push(L, obj.StoneItemName);
				return 1;
			}
			catch (Exception gen_e) {
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
		}
		
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
		static int _g_get_StoneItemScore(IntPtr L) {
			
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			try {
				ForgePanel obj = (ForgePanel)translator.FastGetCSObj(L, 1);
				translator.Push(L, obj.StoneItemScore);
				return 1;
			}
			catch (Exception gen_e) {
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
		}
		
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
		static int _g_get_goToTips(IntPtr L) {
			
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			try {
				ForgePanel obj = (ForgePanel)translator.FastGetCSObj(L, 1);
				translator.Push(L, obj.goToTips);
				return 1;
			}
			catch (Exception gen_e) {
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
		}
		
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
		static int _g_get_panlPos(IntPtr L) {
			
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			try {
				ForgePanel obj = (ForgePanel)translator.FastGetCSObj(L, 1);
				translator.Push(L, obj.panlPos);
				return 1;
			}
			catch (Exception gen_e) {
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
		}
		
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
		static int _g_get_AttList(IntPtr L) {
			
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			try {
				ForgePanel obj = (ForgePanel)translator.FastGetCSObj(L, 1);
				translator.Push(L, obj.AttList);
				return 1;
			}
			catch (Exception gen_e) {
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
		}
		
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
		static int _g_get_InlayIcon(IntPtr L) {
			
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			try {
				ForgePanel obj = (ForgePanel)translator.FastGetCSObj(L, 1);
				translator.Push(L, obj.InlayIcon);
				return 1;
			}
			catch (Exception gen_e) {
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
		}
		
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
		static int _g_get_InlayEffect(IntPtr L) {
			
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			try {
				ForgePanel obj = (ForgePanel)translator.FastGetCSObj(L, 1);
				translator.Push(L, obj.InlayEffect);
				return 1;
			}
			catch (Exception gen_e) {
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
		}
		
		/// <summary>
		/// labLevelFrom and labLevelTo are read by two independent calls, as are
		/// labAttFrom/labAttTo and labAttSoulLevelFrom/labAttSoulLevelTo. A script showing a pair
		/// sees each value as it stood at its own read.
		/// </summary>
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
		static int _g_get_labLevelFrom(IntPtr L) {
			
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			try {
				ForgePanel obj = (ForgePanel)translator.FastGetCSObj(L, 1);
				translator.Push(L, obj.labLevelFrom);
				return 1;
			}
			catch (Exception gen_e) {
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
		}
		
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
		static int _g_get_labLevelTo(IntPtr L) {
			
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			try {
				ForgePanel obj = (ForgePanel)translator.FastGetCSObj(L, 1);
				translator.Push(L, obj.labLevelTo);
				return 1;
			}
			catch (Exception gen_e) {
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
		}
		
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
		static int _g_get_labAttDes(IntPtr L) {
			
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			try {
				ForgePanel obj = (ForgePanel)translator.FastGetCSObj(L, 1);
				translator.Push(L, obj.labAttDes);
				return 1;
			}
			catch (Exception gen_e) {
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
		}
		
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
		static int _g_get_labAttDesSp(IntPtr L) {
			
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			try {
				ForgePanel obj = (ForgePanel)translator.FastGetCSObj(L, 1);
				translator.Push(L, obj.labAttDesSp);
				return 1;
			}
			catch (Exception gen_e) {
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
		}
		
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
		static int _g_get_labAttDesEffSp(IntPtr L) {
			
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			try {
				ForgePanel obj = (ForgePanel)translator.FastGetCSObj(L, 1);
				translator.Push(L, obj.labAttDesEffSp);
				return 1;
			}
			catch (Exception gen_e) {
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
		}
		
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
		static int _g_get_labAttDesEff(IntPtr L) {
			
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			try {
				ForgePanel obj = (ForgePanel)translator.FastGetCSObj(L, 1);
				translator.Push(L, obj.labAttDesEff);
				return 1;
			}
			catch (Exception gen_e) {
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
		}
		
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
		static int _g_get_labAttDes1(IntPtr L) {
			
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			try {
				ForgePanel obj = (ForgePanel)translator.FastGetCSObj(L, 1);
				translator.Push(L, obj.labAttDes1);
				return 1;
			}
			catch (Exception gen_e) {
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
		}
		
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
		static int _g_get_labAttFrom(IntPtr L) {
			
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			try {
				ForgePanel obj = (ForgePanel)translator.FastGetCSObj(L, 1);
				translator.Push(L, obj.labAttFrom);
				return 1;
			}
			catch (Exception gen_e) {
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
		}
		
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
		static int _g_get_labAttTo(IntPtr L) {
			
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			try {
				ForgePanel obj = (ForgePanel)translator.FastGetCSObj(L, 1);
				translator.Push(L, obj.labAttTo);
				return 1;
			}
			catch (Exception gen_e) {
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
		}
		
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
		static int _g_get_goNeed(IntPtr L) {
			
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			try {
				ForgePanel obj = (ForgePanel)translator.FastGetCSObj(L, 1);
				translator.Push(L, obj.goNeed);
				return 1;
			}
			catch (Exception gen_e) {
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
		}
		
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
		static int _g_get_labCoinNum(IntPtr L) {
			
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			try {
				ForgePanel obj = (ForgePanel)translator.FastGetCSObj(L, 1);
				translator.Push(L, obj.labCoinNum);
				return 1;
			}
			catch (Exception gen_e) {
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
		}
		
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
		static int _g_get_labRateNum(IntPtr L) {
			
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			try {
				ForgePanel obj = (ForgePanel)translator.FastGetCSObj(L, 1);
				translator.Push(L, obj.labRateNum);
				return 1;
			}
			catch (Exception gen_e) {
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
		}
		
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
		static int _g_get_AspItemName(IntPtr L) {
			
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			try {
				ForgePanel obj = (ForgePanel)translator.FastGetCSObj(L, 1);
				translator.Push(L, obj.AspItemName);
				return 1;
			}
			catch (Exception gen_e) {
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
		}
		
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
		static int _g_get_AspItemScore(IntPtr L) {
			
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			try {
				ForgePanel obj = (ForgePanel)translator.FastGetCSObj(L, 1);
				translator.Push(L, obj.AspItemScore);
				return 1;
			}
			catch (Exception gen_e) {
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
		}
		
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
		static int _g_get_tfPetAtts(IntPtr L) {
			
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			try {
				ForgePanel obj = (ForgePanel)translator.FastGetCSObj(L, 1);
				translator.Push(L, obj.tfPetAtts);
				return 1;
			}
			catch (Exception gen_e) {
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
		}
		
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
		static int _g_get_tfPetNeed(IntPtr L) {
			
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			try {
				ForgePanel obj = (ForgePanel)translator.FastGetCSObj(L, 1);
				translator.Push(L, obj.tfPetNeed);
				return 1;
			}
			catch (Exception gen_e) {
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
		}
		
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
		static int _g_get_labPetCoinNum(IntPtr L) {
			
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			try {
				ForgePanel obj = (ForgePanel)translator.FastGetCSObj(L, 1);
				translator.Push(L, obj.labPetCoinNum);
				return 1;
			}
			catch (Exception gen_e) {
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
		}
		
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
		static int _g_get_labPetRateNum(IntPtr L) {
			
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			try {
				ForgePanel obj = (ForgePanel)translator.FastGetCSObj(L, 1);
				translator.Push(L, obj.labPetRateNum);
				return 1;
			}
			catch (Exception gen_e) {
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
		}
		
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
		static int _g_get_PetItemName(IntPtr L) {
			
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			try {
				ForgePanel obj = (ForgePanel)translator.FastGetCSObj(L, 1);
				translator.Push(L, obj.PetItemName);
				return 1;
			}
			catch (Exception gen_e) {
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
		}
		
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
		static int _g_get_PetItemScore(IntPtr L) {
			
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			try {
				ForgePanel obj = (ForgePanel)translator.FastGetCSObj(L, 1);
				translator.Push(L, obj.PetItemScore);
				return 1;
			}
			catch (Exception gen_e) {
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
		}
		
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
		static int _g_get_labAttSoulLevelFrom(IntPtr L) {
			
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			try {
				ForgePanel obj = (ForgePanel)translator.FastGetCSObj(L, 1);
				translator.Push(L, obj.labAttSoulLevelFrom);
				return 1;
			}
			catch (Exception gen_e) {
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
		}
		
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
		static int _g_get_labAttSoulLevelTo(IntPtr L) {
			
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			try {
				ForgePanel obj = (ForgePanel)translator.FastGetCSObj(L, 1);
				translator.Push(L, obj.labAttSoulLevelTo);
				return 1;
			}
			catch (Exception gen_e) {
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
		}
	}
}

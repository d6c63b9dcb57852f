using System;
using XLua;
using System.Collections.Generic;
using LuaAPI = XLua.LuaDLL.Lua;


namespace CSObjectWrap
{
    public partial class ForgePanelWrap 
    {
		
		
        /// <summary>
        /// Every function here is a static callback with the lua_CSFunction signature that native
        /// Lua calls directly. MonoPInvokeCallback lets ahead-of-time compiled Unity builds marshal
        /// a static method as a native callback. The int it returns is the number of values left on
        /// the Lua stack for the caller.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_eqp_super_forge(IntPtr L)
        {
			// Each Lua state has its own translator, so it is looked up from L on every call
			// rather than cached in a static field.
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // Stack slot 1 holds the ForgePanel the script called through (the colon form), so
            // real arguments start at slot 2.
            ForgePanel gen_to_be_invoked = (ForgePanel)translator.FastGetCSObj(L, 1);
            
        
            try {
                
                {
                    // No argument count or type is checked in this wrapper. Slots 2 to 4 are
                    // converted as they stand, and a mismatched value is passed to eqp_super_forge
                    // without being rejected here.
                    uint _idx = LuaAPI.xlua_touint(L, 2);
                    // This follows Lua truthiness: only nil and false give false. A missing slot 3
                    // also reads as false, and a number 0 or an empty string gives true.
                    bool _is_free = LuaAPI.lua_toboolean(L, 3);
                    uint _idx2 = LuaAPI.xlua_touint(L, 4);
                    
                    // The argument order must match eqp_super_forge: index, free flag, second
                    // index.
                    gen_to_be_invoked.eqp_super_forge( _idx, _is_free, _idx2 );
                    
                    
                    
                    // The forge action returns nothing to Lua, so no values are pushed.
                    return 0;
                }
                
            } catch (System.Exception gen_e) {
                // A C# exception is turned into a Lua error whose message starts with "c#
                // exception:" followed by the exception text. A script can catch it with pcall
                // rather than having the exception cross the native Lua frames.
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
        }
        
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_clear_eqp_super_forge_att(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            ForgePanel gen_to_be_invoked = (ForgePanel)translator.FastGetCSObj(L, 1);
            
        
            try {
                
                {
                    // Slot 2 is the equipment index and slot 3 the attribute index. Swapping them
                    // in a script is not detected here.
                    uint _eqp_idx = LuaAPI.xlua_touint(L, 2);
                    uint _attIdx = LuaAPI.xlua_touint(L, 3);
                    
                    gen_to_be_invoked.clear_eqp_super_forge_att( _eqp_idx, _attIdx );
                    
                    
                    
                    return 0;
                }
                
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
        }
        
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_eqp_active_att380(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            ForgePanel gen_to_be_invoked = (ForgePanel)translator.FastGetCSObj(L, 1);
            
        
            try {
                
                {
                    // Only slot 2 is read. Any extra arguments a script passes are ignored.
                    uint _eqp_idx = LuaAPI.xlua_touint(L, 2);
                    
                    gen_to_be_invoked.eqp_active_att380( _eqp_idx );
                    
                    
                    
                    return 0;
                }
                
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
        }
        
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_eqp_veri_exatt(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            ForgePanel gen_to_be_invoked = (ForgePanel)translator.FastGetCSObj(L, 1);
            
        
            try {
                
                {
                    uint _eqp_idx = LuaAPI.xlua_touint(L, 2);
                    
                    gen_to_be_invoked.eqp_veri_exatt( _eqp_idx );
                    
                    
                    
                    return 0;
                }
                
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
        }
        
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_eqp_transfar(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            ForgePanel gen_to_be_invoked = (ForgePanel)translator.FastGetCSObj(L, 1);
            
        
            try {
                
                {
                    uint _transferIdx = LuaAPI.xlua_touint(L, 2);
                    // The translator converts slot 3 toward List<msg_cost_itms>. If it yields
                    // null, the cast passes null through and eqp_transfar receives a null list. If
                    // it yields some other type, the cast throws and the catch below reports it to
                    // Lua.
                    List<msg_cost_itms> _needItms = (List<msg_cost_itms>)translator.GetObject(L, 3, typeof(List<msg_cost_itms>));
                    
                    gen_to_be_invoked.eqp_transfar( _transferIdx, _needItms );
                    
                    
                    
                    return 0;
                }
                
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
        }
        
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_eqp_fh(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            ForgePanel gen_to_be_invoked = (ForgePanel)translator.FastGetCSObj(L, 1);
            
        
            try {
                
                {
                    uint _eqp_idx = LuaAPI.xlua_touint(L, 2);
                    
                    gen_to_be_invoked.eqp_fh( _eqp_idx );
                    
                    
                    
                    return 0;
                }
                
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
        }
        
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_eqp_fh_recover(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            ForgePanel gen_to_be_invoked = (ForgePanel)translator.FastGetCSObj(L, 1);
            
        
            try {
                
                {
                    uint _eqp_idx = LuaAPI.xlua_touint(L, 2);
                    
                    gen_to_be_invoked.eqp_fh_recover( _eqp_idx );
                    
                    
                    
                    return 0;
                }
                
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
        }
        
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_embed_stone(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            ForgePanel gen_to_be_invoked = (ForgePanel)translator.FastGetCSObj(L, 1);
            // The count includes the ForgePanel in slot 1. A call with an index and one list
            // therefore gives 3, and one with two lists gives 4.
            int gen_param_count = LuaAPI.lua_gettop(L);
            try {
            
                // Overload dispatch needs the exact count and exact types. A numeric string in
                // slot 2 fails the check because lua_type reports LUA_TSTRING, not LUA_TNUMBER.
                if(gen_param_count == 4&& LuaAPI.lua_type(L, 2) == LuaTypes.LUA_TNUMBER&& translator.Assignable<List<uint>>(L, 3)&& translator.Assignable<List<uint> >(L, 4)) 
                {
                    uint _item_idx = LuaAPI.xlua_touint(L, 2);
                    // Slot 3 was already checked as assignable to List<uint>, so the cast here
                    // matches the check above.
                    List<uint> _iSubItemSlot = (List<uint>)translator.GetObject(L, 3, typeof(List<uint>));
                    List<uint> _needItms = (List<uint>)translator.GetObject(L, 4, typeof(List<uint>));
                    
                    gen_to_be_invoked.embed_stone( _item_idx, _iSubItemSlot, _needItms );
                    
                    
                    
                    return 0;
                }
                // This is the two-argument overload, reached only when the four-argument test
                // failed. Each test requires an exact count, so the order of the two branches does
                // not change which one matches.
                if(gen_param_count == 3&& LuaAPI.lua_type(L, 2) == LuaTypes.LUA_TNUMBER&& translator.Assignable<List<uint>>(L, 3)) 
                {
                    uint _item_idx = LuaAPI.xlua_touint(L, 2);
                    List<uint> _iSubItemSlot = (List<uint>)translator.GetObject(L, 3, typeof(List<uint>));
                    
                    gen_to_be_invoked.embed_stone( _item_idx, _iSubItemSlot );
                    
                    
                    
                    return 0;
                }
                
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
            // This line is reached when no overload matched, for example a wrong count or a table
            // where a number is expected. It raises a Lua error naming the method instead of
            // calling embed_stone with guessed arguments.
            return LuaAPI.luaL_error(L, "invalid arguments to ForgePanel.embed_stone!");
        }
        
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_open_slot(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            ForgePanel gen_to_be_invoked = (ForgePanel)translator.FastGetCSObj(L, 1);
            
        
            try {
                
                {
                    uint _item_idx = LuaAPI.xlua_touint(L, 2);
                    // Slot 2 is the item index and slot 3 the slot index, in that order.
                    uint _slot_idx = LuaAPI.xlua_touint(L, 3);
                    
                    gen_to_be_invoked.open_slot( _item_idx, _slot_idx );
                    
                    
                    
                    return 0;
                }
                
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
        }
        
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_eqp_decomp(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            ForgePanel gen_to_be_invoked = (ForgePanel)translator.FastGetCSObj(L, 1);
            // The count includes slot 1, so eqp_decomp(idx) gives 2 and eqp_decomp(idx, flag)
            // gives 3.
            int gen_param_count = LuaAPI.lua_gettop(L);
            try {
            
                // Slot 3 must be an actual Lua boolean here, unlike the truthiness read in
                // eqp_super_forge. Passing nil explicitly gives a count of 3 with type LUA_TNIL,
                // which matches neither branch and ends in the invalid-arguments error.
                if(gen_param_count == 3&& LuaAPI.lua_type(L, 2) == LuaTypes.LUA_TNUMBER&& LuaAPI.lua_type(L, 3) == LuaTypes.LUA_TBOOLEAN) 
                {
                    uint _eqp_Idx = LuaAPI.xlua_touint(L, 2);
                    bool _is_free = LuaAPI.lua_toboolean(L, 3);
                    
                    gen_to_be_invoked.eqp_decomp( _eqp_Idx, _is_free );
                    
                    
                    
                    return 0;
                }
                // The single-index overload leaves the free flag to whatever default eqp_decomp's
                // one-argument form uses.
                if(gen_param_count == 2&& LuaAPI.lua_type(L, 2) == LuaTypes.LUA_TNUMBER) 
                {
                    uint _eqp_Idx = LuaAPI.xlua_touint(L, 2);
                    
                    gen_to_be_invoked.eqp_decomp( _eqp_Idx );
                    
                    
                    
                    return 0;
                }
                
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
            // A wrong count or type in either position falls through to here and raises a Lua
            // error instead of returning.
            return LuaAPI.luaL_error(L, "invalid arguments to ForgePanel.eqp_decomp!");
        }
        
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_eqp_up(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            ForgePanel gen_to_be_invoked = (ForgePanel)translator.FastGetCSObj(L, 1);
            
        
            try {
                
                {
                    uint _eqp_idx = LuaAPI.xlua_touint(L, 2);
                    
                    gen_to_be_invoked.eqp_up( _eqp_idx );
                    
                    
                    
                    return 0;
                }
                
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
        }
        
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_initForgEffPanel(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            ForgePanel gen_to_be_invoked = (ForgePanel)translator.FastGetCSObj(L, 1);
            
        
            try {
                
                    
                    // No arguments are read beyond the instance, so anything else a script passes
                    // is ignored.
                    gen_to_be_invoked.initForgEffPanel(  );
                    
                    
                    
                    return 0;
                
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_CloseEffPanle(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            ForgePanel gen_to_be_invoked = (ForgePanel)translator.FastGetCSObj(L, 1);
            
        
            try {
                
                    
                    // This is a plain forward to CloseEffPanle with no arguments. The method name
                    // is kept exactly as ForgePanel spells it.
                    gen_to_be_invoked.CloseEffPanle(  );
                    
                    
                    
                    return 0;
                
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_ShowEffPanle(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            ForgePanel gen_to_be_invoked = (ForgePanel)translator.FastGetCSObj(L, 1);
            
        
            try {
                
                    
                    // This is a plain forward to ShowEffPanle. Scripts pair it with CloseEffPanle
                    // under the same spelling.
                    gen_to_be_invoked.ShowEffPanle(  );
                    
                    
                    
                    return 0;
                
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_ClickLeftjt(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            ForgePanel gen_to_be_invoked = (ForgePanel)translator.FastGetCSObj(L, 1);
            
        
            try {
                
                    
                    // Paging left takes no arguments. Any state change happens inside ClickLeftjt.
                    gen_to_be_invoked.ClickLeftjt(  );
                    
                    
                    
                    return 0;
                
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_ClickRightjt(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            ForgePanel gen_to_be_invoked = (ForgePanel)translator.FastGetCSObj(L, 1);
            
        
            try {
                
                    
                    // Paging right mirrors ClickLeftjt and also reads nothing from the stack.
                    gen_to_be_invoked.ClickRightjt(  );
                    
                    
                    
                    return 0;
                
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
        }
        
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_templateBg(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // Here the instance lookup sits inside the try, so a failure to get slot 1 is also
            // reported as a Lua error.
            try {
                ForgePanel gen_to_be_invoked = (ForgePanel)translator.FastGetCSObj(L, 1);
                // The field is read at the time of each call, so a script sees the current
                // reference, not one captured when the panel was bound. A null field is pushed as
                // nil.
                translator.Push(L, gen_to_be_invoked.templateBg);
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            // Exactly one value, the field, is pushed, so the getter returns 1.
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_TogglesObj(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                ForgePanel gen_to_be_invoked = (ForgePanel)translator.FastGetCSObj(L, 1);
                // Like every getter below, this pushes one field of the panel and returns it as
                // the single Lua result.
                translator.Push(L, gen_to_be_invoked.TogglesObj);
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_ToggleGrid(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                ForgePanel gen_to_be_invoked = (ForgePanel)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.ToggleGrid);
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_toggleBtnInlay(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                ForgePanel gen_to_be_invoked = (ForgePanel)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.toggleBtnInlay);
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_toggleBtnAttached(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                ForgePanel gen_to_be_invoked = (ForgePanel)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.toggleBtnAttached);
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_toggleBtnStrengthen(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                ForgePanel gen_to_be_invoked = (ForgePanel)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.toggleBtnStrengthen);
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_toggleBtnPetChange(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                ForgePanel gen_to_be_invoked = (ForgePanel)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.toggleBtnPetChange);
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_toggleBtnEquipmentAttSoul(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                ForgePanel gen_to_be_invoked = (ForgePanel)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.toggleBtnEquipmentAttSoul);
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_PanelStrengthen(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                ForgePanel gen_to_be_invoked = (ForgePanel)translator.FastGetCSObj(L, 1);
                // Panel getters return the object the field holds at call time. Scripts that cache
                // the result will not see later reassignments of the field.
                translator.Push(L, gen_to_be_invoked.PanelStrengthen);
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_PanelStrengthenTrans(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                ForgePanel gen_to_be_invoked = (ForgePanel)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.PanelStrengthenTrans);
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_PanelInlay(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                ForgePanel gen_to_be_invoked = (ForgePanel)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.PanelInlay);
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_PanelAttached(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                ForgePanel gen_to_be_invoked = (ForgePanel)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.PanelAttached);
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_PanelPetChange(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                ForgePanel gen_to_be_invoked = (ForgePanel)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.PanelPetChange);
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_PanelEquipmentAttSoul(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                ForgePanel gen_to_be_invoked = (ForgePanel)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.PanelEquipmentAttSoul);
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_PanelEecoverySoul(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                ForgePanel gen_to_be_invoked = (ForgePanel)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.PanelEecoverySoul);
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_tfList1BagItems(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                ForgePanel gen_to_be_invoked = (ForgePanel)translator.FastGetCSObj(L, 1);
                // The three list getters follow the same numbering 1 to 3 as the matching
                // gbisBagItem and tween getters below.
                translator.Push(L, gen_to_be_invoked.tfList1BagItems);
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_tfList2BagItems(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                ForgePanel gen_to_be_invoked = (ForgePanel)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.tfList2BagItems);
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_tfList3BagItems(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                ForgePanel gen_to_be_invoked = (ForgePanel)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.tfList3BagItems);
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_gbisBagItem1(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                ForgePanel gen_to_be_invoked = (ForgePanel)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.gbisBagItem1);
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_gbisBagItem2(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                ForgePanel gen_to_be_invoked = (ForgePanel)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.gbisBagItem2);
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_gbisBagItem3(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                ForgePanel gen_to_be_invoked = (ForgePanel)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.gbisBagItem3);
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_tfTween1(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                ForgePanel gen_to_be_invoked = (ForgePanel)translator.FastGetCSObj(L, 1);
                // Tween fields are exposed read-only. There is no setter here, so scripts cannot
                // replace the reference through this binding.
                translator.Push(L, gen_to_be_invoked.tfTween1);
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_tfTween2(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                ForgePanel gen_to_be_invoked = (ForgePanel)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.tfTween2);
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_tfTween3(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                ForgePanel gen_to_be_invoked = (ForgePanel)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.tfTween3);
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_tfTitleTween1(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                ForgePanel gen_to_be_invoked = (ForgePanel)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.tfTitleTween1);
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_tfTitleTween2(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                ForgePanel gen_to_be_invoked = (ForgePanel)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.tfTitleTween2);
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_tfTitleTween3(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                ForgePanel gen_to_be_invoked = (ForgePanel)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.tfTitleTween3);
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_TF1(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                ForgePanel gen_to_be_invoked = (ForgePanel)translator.FastGetCSObj(L, 1);
                // The getter returns whatever TF1 holds. It takes no index and does no lookup.
                translator.Push(L, gen_to_be_invoked.TF1);
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_TF2(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                ForgePanel gen_to_be_invoked = (ForgePanel)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.TF2);
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_TF3(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                ForgePanel gen_to_be_invoked = (ForgePanel)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.TF3);
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_usv1(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                ForgePanel gen_to_be_invoked = (ForgePanel)translator.FastGetCSObj(L, 1);
                // The getter pushes usv1 as it stands, with the same single-result contract as the
                // other getters.
                translator.Push(L, gen_to_be_invoked.usv1);
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_usv2(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                ForgePanel gen_to_be_invoked = (ForgePanel)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.usv2);
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
    }
}

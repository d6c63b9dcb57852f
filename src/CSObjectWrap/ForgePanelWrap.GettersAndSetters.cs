namespace CSObjectWrap
{
    public partial class ForgePanelWrap
    {
                /// <summary>
                /// Every accessor here has the same shape. It is a static callback that Lua calls
                /// with the state pointer L. It reads its arguments from the Lua stack and returns
                /// how many values it left there for the caller. The MonoPInvokeCallback attribute
                /// gives ahead-of-time builds a native entry point for this static method, and the
                /// method must stay static for that to work.
                /// </summary>
                [XLua.MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_sliderCurrentSoulValue(System.IntPtr L)
        {
            // The translator is looked up from L on each call because a static callback holds no
            // reference to the Lua environment that invoked it. All reads and pushes below must go
            // through this same translator so objects map to the right Lua state.
            XLua.ObjectTranslator translator = XLua.ObjectTranslatorPool.Instance.Find(L);
            // All work stays inside the try block so that a managed exception never unwinds
            // through the native Lua frames. It is turned into a Lua error instead.
            try {
                // Stack slot 1 holds the panel the property is read from. If Lua passes something
                // that is not a ForgePanel, the cast throws. The catch below then reports it as a
                // Lua error, and no value is returned.
                ForgePanel gen_to_be_invoked = (ForgePanel)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.sliderCurrentSoulValue);
            } catch(System.Exception gen_e) {
                // The error is raised on the Lua side, and the returned int only satisfies the
                // callback signature. The message embeds the exception's full ToString text,
                // including its stack trace, so the Lua error shows where the C# side failed.
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            // Exactly one result, the field value, is left on the stack. This count must match the
            // single Push above, or Lua would read the wrong slots.
            return 1;
        }
        
        [XLua.MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_labSoulAttFrom(System.IntPtr L)
        {
            XLua.ObjectTranslator translator = XLua.ObjectTranslatorPool.Instance.Find(L);
            try {
                ForgePanel gen_to_be_invoked = (ForgePanel)translator.FastGetCSObj(L, 1);
                // The From and To labels are separate fields with separate getters. Lua reads each
                // one on its own, and nothing here keeps the pair in step.
                translator.Push(L, gen_to_be_invoked.labSoulAttFrom);
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [XLua.MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_labSoulAttTo(System.IntPtr L)
        {
            XLua.ObjectTranslator translator = XLua.ObjectTranslatorPool.Instance.Find(L);
            try {
                ForgePanel gen_to_be_invoked = (ForgePanel)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.labSoulAttTo);
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [XLua.MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_labSoulCost(System.IntPtr L)
        {
            XLua.ObjectTranslator translator = XLua.ObjectTranslatorPool.Instance.Find(L);
            try {
                ForgePanel gen_to_be_invoked = (ForgePanel)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.labSoulCost);
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [XLua.MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_labSoulOwn(System.IntPtr L)
        {
            XLua.ObjectTranslator translator = XLua.ObjectTranslatorPool.Instance.Find(L);
            try {
                ForgePanel gen_to_be_invoked = (ForgePanel)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.labSoulOwn);
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [XLua.MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_SoulItemName(System.IntPtr L)
        {
            XLua.ObjectTranslator translator = XLua.ObjectTranslatorPool.Instance.Find(L);
            try {
                ForgePanel gen_to_be_invoked = (ForgePanel)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.SoulItemName);
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [XLua.MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_SoulItemScore(System.IntPtr L)
        {
            XLua.ObjectTranslator translator = XLua.ObjectTranslatorPool.Instance.Find(L);
            try {
                ForgePanel gen_to_be_invoked = (ForgePanel)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.SoulItemScore);
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [XLua.MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_SoulIcon(System.IntPtr L)
        {
            XLua.ObjectTranslator translator = XLua.ObjectTranslatorPool.Instance.Find(L);
            try {
                ForgePanel gen_to_be_invoked = (ForgePanel)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.SoulIcon);
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [XLua.MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_labReSoulLevelFrom(System.IntPtr L)
        {
            XLua.ObjectTranslator translator = XLua.ObjectTranslatorPool.Instance.Find(L);
            try {
                ForgePanel gen_to_be_invoked = (ForgePanel)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.labReSoulLevelFrom);
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [XLua.MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_labReSoulLevelTo(System.IntPtr L)
        {
            XLua.ObjectTranslator translator = XLua.ObjectTranslatorPool.Instance.Find(L);
            try {
                ForgePanel gen_to_be_invoked = (ForgePanel)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.labReSoulLevelTo);
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [XLua.MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_sliderCurrentReSoulValue(System.IntPtr L)
        {
            XLua.ObjectTranslator translator = XLua.ObjectTranslatorPool.Instance.Find(L);
            try {
                ForgePanel gen_to_be_invoked = (ForgePanel)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.sliderCurrentReSoulValue);
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [XLua.MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_labReSoulAttFrom(System.IntPtr L)
        {
            XLua.ObjectTranslator translator = XLua.ObjectTranslatorPool.Instance.Find(L);
            try {
                ForgePanel gen_to_be_invoked = (ForgePanel)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.labReSoulAttFrom);
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [XLua.MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_labReSoulAttTo(System.IntPtr L)
        {
            XLua.ObjectTranslator translator = XLua.ObjectTranslatorPool.Instance.Find(L);
            try {
                ForgePanel gen_to_be_invoked = (ForgePanel)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.labReSoulAttTo);
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [XLua.MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_labReSoulNum(System.IntPtr L)
        {
            XLua.ObjectTranslator translator = XLua.ObjectTranslatorPool.Instance.Find(L);
            try {
                ForgePanel gen_to_be_invoked = (ForgePanel)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.labReSoulNum);
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [XLua.MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_labReSoulOwn(System.IntPtr L)
        {
            XLua.ObjectTranslator translator = XLua.ObjectTranslatorPool.Instance.Find(L);
            try {
                ForgePanel gen_to_be_invoked = (ForgePanel)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.labReSoulOwn);
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [XLua.MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get__titleShow(System.IntPtr L)
        {
            XLua.ObjectTranslator translator = XLua.ObjectTranslatorPool.Instance.Find(L);
            try {
                ForgePanel gen_to_be_invoked = (ForgePanel)translator.FastGetCSObj(L, 1);
                // The leading underscore is part of the field name, so Lua must use this exact
                // spelling when reading it.
                translator.Push(L, gen_to_be_invoked._titleShow);
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [XLua.MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_ReSoulItemName(System.IntPtr L)
        {
            XLua.ObjectTranslator translator = XLua.ObjectTranslatorPool.Instance.Find(L);
            try {
                ForgePanel gen_to_be_invoked = (ForgePanel)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.ReSoulItemName);
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [XLua.MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_ReSoulItemScore(System.IntPtr L)
        {
            XLua.ObjectTranslator translator = XLua.ObjectTranslatorPool.Instance.Find(L);
            try {
                ForgePanel gen_to_be_invoked = (ForgePanel)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.ReSoulItemScore);
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [XLua.MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_lab_leftTogs(System.IntPtr L)
        {
            XLua.ObjectTranslator translator = XLua.ObjectTranslatorPool.Instance.Find(L);
            try {
                ForgePanel gen_to_be_invoked = (ForgePanel)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.lab_leftTogs);
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [XLua.MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_lab_btnStrengthen(System.IntPtr L)
        {
            XLua.ObjectTranslator translator = XLua.ObjectTranslatorPool.Instance.Find(L);
            try {
                ForgePanel gen_to_be_invoked = (ForgePanel)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.lab_btnStrengthen);
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [XLua.MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_lab_btnAttached(System.IntPtr L)
        {
            XLua.ObjectTranslator translator = XLua.ObjectTranslatorPool.Instance.Find(L);
            try {
                ForgePanel gen_to_be_invoked = (ForgePanel)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.lab_btnAttached);
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [XLua.MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_lab_btnAttachedClear(System.IntPtr L)
        {
            XLua.ObjectTranslator translator = XLua.ObjectTranslatorPool.Instance.Find(L);
            try {
                ForgePanel gen_to_be_invoked = (ForgePanel)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.lab_btnAttachedClear);
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [XLua.MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_lab_btnPetChange(System.IntPtr L)
        {
            XLua.ObjectTranslator translator = XLua.ObjectTranslatorPool.Instance.Find(L);
            try {
                ForgePanel gen_to_be_invoked = (ForgePanel)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.lab_btnPetChange);
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [XLua.MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_lab_btnAttSoul(System.IntPtr L)
        {
            XLua.ObjectTranslator translator = XLua.ObjectTranslatorPool.Instance.Find(L);
            try {
                ForgePanel gen_to_be_invoked = (ForgePanel)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.lab_btnAttSoul);
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [XLua.MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_lab_btnRecoverSoul(System.IntPtr L)
        {
            XLua.ObjectTranslator translator = XLua.ObjectTranslatorPool.Instance.Find(L);
            try {
                ForgePanel gen_to_be_invoked = (ForgePanel)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.lab_btnRecoverSoul);
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [XLua.MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_lab_costHunli(System.IntPtr L)
        {
            XLua.ObjectTranslator translator = XLua.ObjectTranslatorPool.Instance.Find(L);
            try {
                ForgePanel gen_to_be_invoked = (ForgePanel)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.lab_costHunli);
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [XLua.MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_lab_ownHunli(System.IntPtr L)
        {
            XLua.ObjectTranslator translator = XLua.ObjectTranslatorPool.Instance.Find(L);
            try {
                ForgePanel gen_to_be_invoked = (ForgePanel)translator.FastGetCSObj(L, 1);
                // lab_ownHunli and lab_ownHunli2 are distinct fields, each with its own getter.
                // Updating one does not affect the other.
                translator.Push(L, gen_to_be_invoked.lab_ownHunli);
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [XLua.MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_lab_returnHunli(System.IntPtr L)
        {
            XLua.ObjectTranslator translator = XLua.ObjectTranslatorPool.Instance.Find(L);
            try {
                ForgePanel gen_to_be_invoked = (ForgePanel)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.lab_returnHunli);
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [XLua.MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_lab_ownHunli2(System.IntPtr L)
        {
            XLua.ObjectTranslator translator = XLua.ObjectTranslatorPool.Instance.Find(L);
            try {
                ForgePanel gen_to_be_invoked = (ForgePanel)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.lab_ownHunli2);
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [XLua.MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_lab_other1(System.IntPtr L)
        {
            XLua.ObjectTranslator translator = XLua.ObjectTranslatorPool.Instance.Find(L);
            try {
                ForgePanel gen_to_be_invoked = (ForgePanel)translator.FastGetCSObj(L, 1);
                // lab_other1 through lab_other6 and lab_other are seven independent fields. Each
                // has its own getter, and none is derived from another.
                translator.Push(L, gen_to_be_invoked.lab_other1);
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [XLua.MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_lab_other2(System.IntPtr L)
        {
            XLua.ObjectTranslator translator = XLua.ObjectTranslatorPool.Instance.Find(L);
            try {
                ForgePanel gen_to_be_invoked = (ForgePanel)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.lab_other2);
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [XLua.MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_lab_other3(System.IntPtr L)
        {
            XLua.ObjectTranslator translator = XLua.ObjectTranslatorPool.Instance.Find(L);
            try {
                ForgePanel gen_to_be_invoked = (ForgePanel)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.lab_other3);
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [XLua.MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_lab_other4(System.IntPtr L)
        {
            XLua.ObjectTranslator translator = XLua.ObjectTranslatorPool.Instance.Find(L);
            try {
                ForgePanel gen_to_be_invoked = (ForgePanel)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.lab_other4);
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [XLua.MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_lab_other5(System.IntPtr L)
        {
            XLua.ObjectTranslator translator = XLua.ObjectTranslatorPool.Instance.Find(L);
            try {
                ForgePanel gen_to_be_invoked = (ForgePanel)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.lab_other5);
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [XLua.MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_lab_other6(System.IntPtr L)
        {
            XLua.ObjectTranslator translator = XLua.ObjectTranslatorPool.Instance.Find(L);
            try {
                ForgePanel gen_to_be_invoked = (ForgePanel)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.lab_other6);
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [XLua.MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_lab_other(System.IntPtr L)
        {
            XLua.ObjectTranslator translator = XLua.ObjectTranslatorPool.Instance.Find(L);
            try {
                ForgePanel gen_to_be_invoked = (ForgePanel)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.lab_other);
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [XLua.MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_PetModel(System.IntPtr L)
        {
            XLua.ObjectTranslator translator = XLua.ObjectTranslatorPool.Instance.Find(L);
            try {
                ForgePanel gen_to_be_invoked = (ForgePanel)translator.FastGetCSObj(L, 1);
                // The object is pushed as the field holds it. Any change Lua makes through the
                // returned reference acts on the panel's own object.
                translator.Push(L, gen_to_be_invoked.PetModel);
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [XLua.MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_forgTemps(System.IntPtr L)
        {
            XLua.ObjectTranslator translator = XLua.ObjectTranslatorPool.Instance.Find(L);
            try {
                ForgePanel gen_to_be_invoked = (ForgePanel)translator.FastGetCSObj(L, 1);
                // As with the other getters, any failure while reading or pushing this field ends
                // in the catch and becomes a Lua error rather than a partial result.
                translator.Push(L, gen_to_be_invoked.forgTemps);
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [XLua.MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_effGo(System.IntPtr L)
        {
            XLua.ObjectTranslator translator = XLua.ObjectTranslatorPool.Instance.Find(L);
            try {
                ForgePanel gen_to_be_invoked = (ForgePanel)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.effGo);
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [XLua.MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _s_set_templateBg(System.IntPtr L)
        {
            XLua.ObjectTranslator translator = XLua.ObjectTranslatorPool.Instance.Find(L);
            try {
                ForgePanel gen_to_be_invoked = (ForgePanel)translator.FastGetCSObj(L, 1);
                // GetObject converts slot 2 to GuiBagItem before the explicit cast. If the
                // conversion or the cast fails, the exception is caught and the field keeps its
                // previous value.
                gen_to_be_invoked.templateBg = (GuiBagItem)translator.GetObject(L, 2, typeof(GuiBagItem));
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            // A setter leaves nothing on the stack, so it reports zero results. Returning any
            // other count would make Lua read stale stack slots.
            return 0;
        }
        
        [XLua.MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _s_set_TogglesObj(System.IntPtr L)
        {
            XLua.ObjectTranslator translator = XLua.ObjectTranslatorPool.Instance.Find(L);
            try {
                ForgePanel gen_to_be_invoked = (ForgePanel)translator.FastGetCSObj(L, 1);
                // The whole array is replaced in a single assignment. This setter offers no way to
                // change one element, so the Lua side must supply every entry it wants kept.
                gen_to_be_invoked.TogglesObj = (UnityEngine.GameObject[])translator.GetObject(L, 2, typeof(UnityEngine.GameObject[]));
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [XLua.MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _s_set_ToggleGrid(System.IntPtr L)
        {
            XLua.ObjectTranslator translator = XLua.ObjectTranslatorPool.Instance.Find(L);
            try {
                ForgePanel gen_to_be_invoked = (ForgePanel)translator.FastGetCSObj(L, 1);
                // This setter only stores the grid reference. It does not reposition the grid's
                // children, so any layout refresh after a change is left to the caller.
                gen_to_be_invoked.ToggleGrid = (UIGrid)translator.GetObject(L, 2, typeof(UIGrid));
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [XLua.MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _s_set_toggleBtnInlay(System.IntPtr L)
        {
            XLua.ObjectTranslator translator = XLua.ObjectTranslatorPool.Instance.Find(L);
            try {
                ForgePanel gen_to_be_invoked = (ForgePanel)translator.FastGetCSObj(L, 1);
                // Only the reference is stored. The toggle's checked state and any handlers
                // attached to it are neither read nor changed here.
                gen_to_be_invoked.toggleBtnInlay = (UIToggle)translator.GetObject(L, 2, typeof(UIToggle));
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [XLua.MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _s_set_toggleBtnAttached(System.IntPtr L)
        {
            XLua.ObjectTranslator translator = XLua.ObjectTranslatorPool.Instance.Find(L);
            try {
                ForgePanel gen_to_be_invoked = (ForgePanel)translator.FastGetCSObj(L, 1);
                // Same rule as the inlay toggle: assigning a toggle here does not switch the
                // visible sub-panel. Any pairing between a toggle and its panel has to be set up
                // separately.
                gen_to_be_invoked.toggleBtnAttached = (UIToggle)translator.GetObject(L, 2, typeof(UIToggle));
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [XLua.MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _s_set_toggleBtnStrengthen(System.IntPtr L)
        {
            XLua.ObjectTranslator translator = XLua.ObjectTranslatorPool.Instance.Find(L);
            try {
                ForgePanel gen_to_be_invoked = (ForgePanel)translator.FastGetCSObj(L, 1);
                // Each toggle field has its own setter. Setting one leaves the other toggles as
                // they were, so the Lua side must assign every toggle it relies on.
                gen_to_be_invoked.toggleBtnStrengthen = (UIToggle)translator.GetObject(L, 2, typeof(UIToggle));
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [XLua.MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _s_set_toggleBtnPetChange(System.IntPtr L)
        {
            XLua.ObjectTranslator translator = XLua.ObjectTranslatorPool.Instance.Find(L);
            try {
                ForgePanel gen_to_be_invoked = (ForgePanel)translator.FastGetCSObj(L, 1);
                // The pet change toggle is stored like the others. Its pairing with the pet change
                // sub-panel is not set up by this setter.
                gen_to_be_invoked.toggleBtnPetChange = (UIToggle)translator.GetObject(L, 2, typeof(UIToggle));
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [XLua.MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _s_set_toggleBtnEquipmentAttSoul(System.IntPtr L)
        {
            XLua.ObjectTranslator translator = XLua.ObjectTranslatorPool.Instance.Find(L);
            try {
                ForgePanel gen_to_be_invoked = (ForgePanel)translator.FastGetCSObj(L, 1);
                // This toggle is stored with the same rule as the others. Its link to the soul
                // sub-panel is not made here.
                gen_to_be_invoked.toggleBtnEquipmentAttSoul = (UIToggle)translator.GetObject(L, 2, typeof(UIToggle));
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [XLua.MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _s_set_PanelStrengthen(System.IntPtr L)
        {
            XLua.ObjectTranslator translator = XLua.ObjectTranslatorPool.Instance.Find(L);
            try {
                ForgePanel gen_to_be_invoked = (ForgePanel)translator.FastGetCSObj(L, 1);
                // Sub-panels are passed as GameObject. This setter does not activate or deactivate
                // the object, so its visibility stays as it was when assigned.
                gen_to_be_invoked.PanelStrengthen = (UnityEngine.GameObject)translator.GetObject(L, 2, typeof(UnityEngine.GameObject));
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [XLua.MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _s_set_PanelStrengthenTrans(System.IntPtr L)
        {
            XLua.ObjectTranslator translator = XLua.ObjectTranslatorPool.Instance.Find(L);
            try {
                ForgePanel gen_to_be_invoked = (ForgePanel)translator.FastGetCSObj(L, 1);
                // PanelStrengthenTrans is typed GameObject like the other panels, so the value
                // passed must be a GameObject and not one of its components.
                gen_to_be_invoked.PanelStrengthenTrans = (UnityEngine.GameObject)translator.GetObject(L, 2, typeof(UnityEngine.GameObject));
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [XLua.MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _s_set_PanelInlay(System.IntPtr L)
        {
            XLua.ObjectTranslator translator = XLua.ObjectTranslatorPool.Instance.Find(L);
            try {
                ForgePanel gen_to_be_invoked = (ForgePanel)translator.FastGetCSObj(L, 1);
                // Like the other panel setters, this only replaces the reference. The previously
                // assigned object is neither destroyed nor hidden.
                gen_to_be_invoked.PanelInlay = (UnityEngine.GameObject)translator.GetObject(L, 2, typeof(UnityEngine.GameObject));
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [XLua.MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _s_set_PanelAttached(System.IntPtr L)
        {
            XLua.ObjectTranslator translator = XLua.ObjectTranslatorPool.Instance.Find(L);
            try {
                ForgePanel gen_to_be_invoked = (ForgePanel)translator.FastGetCSObj(L, 1);
                // The attached sub-panel is stored with the same rules as the other panels: slot 2
                // must convert to GameObject, or the Lua call fails and the field is unchanged.
                gen_to_be_invoked.PanelAttached = (UnityEngine.GameObject)translator.GetObject(L, 2, typeof(UnityEngine.GameObject));
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [XLua.MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _s_set_PanelPetChange(System.IntPtr L)
        {
            XLua.ObjectTranslator translator = XLua.ObjectTranslatorPool.Instance.Find(L);
            try {
                ForgePanel gen_to_be_invoked = (ForgePanel)translator.FastGetCSObj(L, 1);
                // The pet change panel follows the same pattern. Assigning it has no side effect
                // beyond storing the reference.
                gen_to_be_invoked.PanelPetChange = (UnityEngine.GameObject)translator.GetObject(L, 2, typeof(UnityEngine.GameObject));
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [XLua.MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _s_set_PanelEquipmentAttSoul(System.IntPtr L)
        {
            XLua.ObjectTranslator translator = XLua.ObjectTranslatorPool.Instance.Find(L);
            try {
                ForgePanel gen_to_be_invoked = (ForgePanel)translator.FastGetCSObj(L, 1);
                // This is the last panel setter. As with the others, a failed conversion leaves
                // PanelEquipmentAttSoul unchanged and raises the error in Lua.
                gen_to_be_invoked.PanelEquipmentAttSoul = (UnityEngine.GameObject)translator.GetObject(L, 2, typeof(UnityEngine.GameObject));
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
		
		
    }
}

namespace CSObjectWrap
{
    using System;
    using XLua;
    using LuaDLL = XLua.LuaDLL.Lua;

    public partial class ForgePanelWrap
    {
        /// <summary>
        /// Setter for InlayEffect, called from Lua with the panel in stack slot 1 and the new value
        /// in slot 2 (Lua stack slots count from 1). The attribute marks the static method as a
        /// native callback so it can be handed to the Lua runtime as a lua_CSFunction on
        /// ahead-of-time compiled builds. Without it, those builds cannot make the call even if the
        /// editor still works. Every setter below has this same shape, so a change to the pattern
        /// belongs in all of them.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _s_set_InlayEffect(System.IntPtr L)
        {
            // The translator is looked up on every call from the state pointer, because the method
            // receives nothing but that pointer and must find the translator belonging to that Lua
            // state. This line sits outside the try block, so an exception thrown here is not
            // turned into a Lua error like the ones below.
            ObjectTranslator objectTranslator = ObjectTranslatorPool.Instance.Find(L);
            // Everything after the lookup stays inside the try. A C# exception must not cross into
            // the native Lua call, so each failure is reported to the script as a Lua error
            // instead.
            try
            {
                // Slot 1 is the receiver. The cast throws InvalidCastException when the script
                // calls this setter on an object that is not a ForgePanel, and that exception
                // lands in the catch below.
                ForgePanel target = (ForgePanel) objectTranslator.FastGetCSObj(L, 1);
                // Slot 2 is converted to GameObject before anything is written. If the value does
                // not convert, the cast throws before the assignment runs, so the field keeps its
                // previous value.
                target.InlayEffect = (UnityEngine.GameObject) objectTranslator.GetObject(L, 2, typeof(UnityEngine.GameObject));
                // Zero is the count of values pushed back onto the Lua stack. A setter returns
                // nothing to the script.
                return 0;
            }
            catch (Exception exception)
            {
                // luaL_error raises the error inside Lua and does not return normally; the return
                // statement only satisfies the C# signature. ToString carries the exception type,
                // message and stack trace, so the script sees where in C# the failure began. Every
                // setter here uses the same "c# exception:" prefix, so script code matching on it
                // covers all of them.
                return LuaDLL.luaL_error(L, "c# exception:" + exception.ToString());
            }
        }

        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _s_set_labLevelFrom(System.IntPtr L)
        {
            ObjectTranslator objectTranslator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                ForgePanel target = (ForgePanel) objectTranslator.FastGetCSObj(L, 1);
                // The value must convert to UILabel, which sets the "from" level label. The field
                // is written only after both casts succeed.
                target.labLevelFrom = (UILabel) objectTranslator.GetObject(L, 2, typeof(UILabel));
                return 0;
            }
            catch (Exception exception)
            {
                return LuaDLL.luaL_error(L, "c# exception:" + exception.ToString());
            }
        }

        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _s_set_labLevelTo(System.IntPtr L)
        {
            ObjectTranslator objectTranslator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                ForgePanel target = (ForgePanel) objectTranslator.FastGetCSObj(L, 1);
                // The value must convert to UILabel. The "to" label is set independently of the
                // "from" label, so the script has to assign both for the pair to match.
                target.labLevelTo = (UILabel) objectTranslator.GetObject(L, 2, typeof(UILabel));
                return 0;
            }
            catch (Exception exception)
            {
                return LuaDLL.luaL_error(L, "c# exception:" + exception.ToString());
            }
        }

        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _s_set_labAttDes(System.IntPtr L)
        {
            ObjectTranslator objectTranslator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                ForgePanel target = (ForgePanel) objectTranslator.FastGetCSObj(L, 1);
                // The value must convert to UILabel.
                target.labAttDes = (UILabel) objectTranslator.GetObject(L, 2, typeof(UILabel));
                return 0;
            }
            catch (Exception exception)
            {
                return LuaDLL.luaL_error(L, "c# exception:" + exception.ToString());
            }
        }

        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _s_set_labAttDesSp(System.IntPtr L)
        {
            ObjectTranslator objectTranslator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                ForgePanel target = (ForgePanel) objectTranslator.FastGetCSObj(L, 1);
                // Unlike the labels around it, this field is typed TextureManager. Passing a
                // UILabel from script fails the cast and is reported as an error.
                target.labAttDesSp = (TextureManager) objectTranslator.GetObject(L, 2, typeof(TextureManager));
                return 0;
            }
            catch (Exception exception)
            {
                return LuaDLL.luaL_error(L, "c# exception:" + exception.ToString());
            }
        }

        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _s_set_labAttDesEffSp(System.IntPtr L)
        {
            ObjectTranslator objectTranslator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                ForgePanel target = (ForgePanel) objectTranslator.FastGetCSObj(L, 1);
                // The value must convert to UISprite. Passing a label here fails the cast.
                target.labAttDesEffSp = (UISprite) objectTranslator.GetObject(L, 2, typeof(UISprite));
                return 0;
            }
            catch (Exception exception)
            {
                return LuaDLL.luaL_error(L, "c# exception:" + exception.ToString());
            }
        }

        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _s_set_labAttDesEff(System.IntPtr L)
        {
            ObjectTranslator objectTranslator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                ForgePanel target = (ForgePanel) objectTranslator.FastGetCSObj(L, 1);
                // The value must convert to UISpriteAnimation. A plain UISprite is rejected by the
                // cast.
                target.labAttDesEff = (UISpriteAnimation) objectTranslator.GetObject(L, 2, typeof(UISpriteAnimation));
                return 0;
            }
            catch (Exception exception)
            {
                return LuaDLL.luaL_error(L, "c# exception:" + exception.ToString());
            }
        }

        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _s_set_labAttDes1(System.IntPtr L)
        {
            ObjectTranslator objectTranslator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                ForgePanel target = (ForgePanel) objectTranslator.FastGetCSObj(L, 1);
                // The value must convert to UILabel.
                target.labAttDes1 = (UILabel) objectTranslator.GetObject(L, 2, typeof(UILabel));
                return 0;
            }
            catch (Exception exception)
            {
                return LuaDLL.luaL_error(L, "c# exception:" + exception.ToString());
            }
        }

        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _s_set_labAttFrom(System.IntPtr L)
        {
            ObjectTranslator objectTranslator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                ForgePanel target = (ForgePanel) objectTranslator.FastGetCSObj(L, 1);
                // The value must convert to UILabel. It is set separately from labAttTo, so the
                // script assigns each one.
                target.labAttFrom = (UILabel) objectTranslator.GetObject(L, 2, typeof(UILabel));
                return 0;
            }
            catch (Exception exception)
            {
                return LuaDLL.luaL_error(L, "c# exception:" + exception.ToString());
            }
        }

        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _s_set_labAttTo(System.IntPtr L)
        {
            ObjectTranslator objectTranslator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                ForgePanel target = (ForgePanel) objectTranslator.FastGetCSObj(L, 1);
                target.labAttTo = (UILabel) objectTranslator.GetObject(L, 2, typeof(UILabel));
                return 0;
            }
            catch (Exception exception)
            {
                return LuaDLL.luaL_error(L, "c# exception:" + exception.ToString());
            }
        }

        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _s_set_goNeed(System.IntPtr L)
        {
            ObjectTranslator objectTranslator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                ForgePanel target = (ForgePanel) objectTranslator.FastGetCSObj(L, 1);
                // The value must convert to GameObject, as with InlayEffect. A component on that
                // object is not accepted by this cast.
                target.goNeed = (UnityEngine.GameObject) objectTranslator.GetObject(L, 2, typeof(UnityEngine.GameObject));
                return 0;
            }
            catch (Exception exception)
            {
                return LuaDLL.luaL_error(L, "c# exception:" + exception.ToString());
            }
        }

        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _s_set_labCoinNum(System.IntPtr L)
        {
            ObjectTranslator objectTranslator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                ForgePanel target = (ForgePanel) objectTranslator.FastGetCSObj(L, 1);
                // The value must convert to UILabel.
                target.labCoinNum = (UILabel) objectTranslator.GetObject(L, 2, typeof(UILabel));
                return 0;
            }
            catch (Exception exception)
            {
                return LuaDLL.luaL_error(L, "c# exception:" + exception.ToString());
            }
        }

        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _s_set_labRateNum(System.IntPtr L)
        {
            ObjectTranslator objectTranslator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                ForgePanel target = (ForgePanel) objectTranslator.FastGetCSObj(L, 1);
                // The value must convert to UILabel.
                target.labRateNum = (UILabel) objectTranslator.GetObject(L, 2, typeof(UILabel));
                return 0;
            }
            catch (Exception exception)
            {
                return LuaDLL.luaL_error(L, "c# exception:" + exception.ToString());
            }
        }

        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _s_set_AspItemName(System.IntPtr L)
        {
            ObjectTranslator objectTranslator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                ForgePanel target = (ForgePanel) objectTranslator.FastGetCSObj(L, 1);
                // The value must convert to UILabel.
                target.AspItemName = (UILabel) objectTranslator.GetObject(L, 2, typeof(UILabel));
                return 0;
            }
            catch (Exception exception)
            {
                return LuaDLL.luaL_error(L, "c# exception:" + exception.ToString());
            }
        }

        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _s_set_AspItemScore(System.IntPtr L)
        {
            ObjectTranslator objectTranslator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                ForgePanel target = (ForgePanel) objectTranslator.FastGetCSObj(L, 1);
                // The value must convert to UILabel.
                target.AspItemScore = (UILabel) objectTranslator.GetObject(L, 2, typeof(UILabel));
                return 0;
            }
            catch (Exception exception)
            {
                return LuaDLL.luaL_error(L, "c# exception:" + exception.ToString());
            }
        }

        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _s_set_tfPetAtts(System.IntPtr L)
        {
            ObjectTranslator objectTranslator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                ForgePanel target = (ForgePanel) objectTranslator.FastGetCSObj(L, 1);
                // The value must convert to Transform. Passing the GameObject that owns it fails
                // the cast, so the script must pass its transform.
                target.tfPetAtts = (UnityEngine.Transform) objectTranslator.GetObject(L, 2, typeof(UnityEngine.Transform));
                return 0;
            }
            catch (Exception exception)
            {
                return LuaDLL.luaL_error(L, "c# exception:" + exception.ToString());
            }
        }

        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _s_set_tfPetNeed(System.IntPtr L)
        {
            ObjectTranslator objectTranslator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                ForgePanel target = (ForgePanel) objectTranslator.FastGetCSObj(L, 1);
                // The value must convert to Transform, the same rule as tfPetAtts.
                target.tfPetNeed = (UnityEngine.Transform) objectTranslator.GetObject(L, 2, typeof(UnityEngine.Transform));
                return 0;
            }
            catch (Exception exception)
            {
                return LuaDLL.luaL_error(L, "c# exception:" + exception.ToString());
            }
        }

        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _s_set_labPetCoinNum(System.IntPtr L)
        {
            ObjectTranslator objectTranslator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                ForgePanel target = (ForgePanel) objectTranslator.FastGetCSObj(L, 1);
                // The value must convert to UILabel. This field is separate from labCoinNum, so
                // setting one leaves the other unchanged.
                target.labPetCoinNum = (UILabel) objectTranslator.GetObject(L, 2, typeof(UILabel));
                return 0;
            }
            catch (Exception exception)
            {
                return LuaDLL.luaL_error(L, "c# exception:" + exception.ToString());
            }
        }

        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _s_set_labPetRateNum(System.IntPtr L)
        {
            ObjectTranslator objectTranslator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                ForgePanel target = (ForgePanel) objectTranslator.FastGetCSObj(L, 1);
                // The value must convert to UILabel. This field is separate from labRateNum.
                target.labPetRateNum = (UILabel) objectTranslator.GetObject(L, 2, typeof(UILabel));
                return 0;
            }
            catch (Exception exception)
            {
                return LuaDLL.luaL_error(L, "c# exception:" + exception.ToString());
            }
        }

        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _s_set_PetItemName(System.IntPtr L)
        {
            ObjectTranslator objectTranslator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                ForgePanel target = (ForgePanel) objectTranslator.FastGetCSObj(L, 1);
                // The value must convert to UILabel.
                target.PetItemName = (UILabel) objectTranslator.GetObject(L, 2, typeof(UILabel));
                return 0;
            }
            catch (Exception exception)
            {
                return LuaDLL.luaL_error(L, "c# exception:" + exception.ToString());
            }
        }

        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _s_set_PetItemScore(System.IntPtr L)
        {
            ObjectTranslator objectTranslator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                ForgePanel target = (ForgePanel) objectTranslator.FastGetCSObj(L, 1);
                // The value must convert to UILabel.
                target.PetItemScore = (UILabel) objectTranslator.GetObject(L, 2, typeof(UILabel));
                return 0;
            }
            catch (Exception exception)
            {
                return LuaDLL.luaL_error(L, "c# exception:" + exception.ToString());
            }
        }

        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _s_set_labAttSoulLevelFrom(System.IntPtr L)
        {
            ObjectTranslator objectTranslator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                ForgePanel target = (ForgePanel) objectTranslator.FastGetCSObj(L, 1);
                // The value must convert to UILabel.
                target.labAttSoulLevelFrom = (UILabel) objectTranslator.GetObject(L, 2, typeof(UILabel));
                return 0;
            }
            catch (Exception exception)
            {
                return LuaDLL.luaL_error(L, "c# exception:" + exception.ToString());
            }
        }

        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _s_set_labAttSoulLevelTo(System.IntPtr L)
        {
            ObjectTranslator objectTranslator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                ForgePanel target = (ForgePanel) objectTranslator.FastGetCSObj(L, 1);
                // The value must convert to UILabel.
                target.labAttSoulLevelTo = (UILabel) objectTranslator.GetObject(L, 2, typeof(UILabel));
                return 0;
            }
            catch (Exception exception)
            {
                return LuaDLL.luaL_error(L, "c# exception:" + exception.ToString());
            }
        }

        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _s_set_sliderCurrentSoulValue(System.IntPtr L)
        {
            ObjectTranslator objectTranslator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                ForgePanel target = (ForgePanel) objectTranslator.FastGetCSObj(L, 1);
                // The value must convert to UISprite. This field takes a sprite, not a slider
                // component, so a UISlider fails the cast.
                target.sliderCurrentSoulValue = (UISprite) objectTranslator.GetObject(L, 2, typeof(UISprite));
                return 0;
            }
            catch (Exception exception)
            {
                return LuaDLL.luaL_error(L, "c# exception:" + exception.ToString());
            }
        }

        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _s_set_labSoulAttFrom(System.IntPtr L)
        {
            ObjectTranslator objectTranslator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                ForgePanel target = (ForgePanel) objectTranslator.FastGetCSObj(L, 1);
                // The value must convert to UILabel.
                target.labSoulAttFrom = (UILabel) objectTranslator.GetObject(L, 2, typeof(UILabel));
                return 0;
            }
            catch (Exception exception)
            {
                return LuaDLL.luaL_error(L, "c# exception:" + exception.ToString());
            }
        }

        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _s_set_labSoulAttTo(System.IntPtr L)
        {
            ObjectTranslator objectTranslator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                ForgePanel target = (ForgePanel) objectTranslator.FastGetCSObj(L, 1);
                // The value must convert to UILabel.
                target.labSoulAttTo = (UILabel) objectTranslator.GetObject(L, 2, typeof(UILabel));
                return 0;
            }
            catch (Exception exception)
            {
                return LuaDLL.luaL_error(L, "c# exception:" + exception.ToString());
            }
        }

        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _s_set_labSoulCost(System.IntPtr L)
        {
            ObjectTranslator objectTranslator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                ForgePanel target = (ForgePanel) objectTranslator.FastGetCSObj(L, 1);
                // The value must convert to UILabel.
                target.labSoulCost = (UILabel) objectTranslator.GetObject(L, 2, typeof(UILabel));
                return 0;
            }
            catch (Exception exception)
            {
                return LuaDLL.luaL_error(L, "c# exception:" + exception.ToString());
            }
        }

        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _s_set_labSoulOwn(System.IntPtr L)
        {
            ObjectTranslator objectTranslator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                ForgePanel target = (ForgePanel) objectTranslator.FastGetCSObj(L, 1);
                // The value must convert to UILabel.
                target.labSoulOwn = (UILabel) objectTranslator.GetObject(L, 2, typeof(UILabel));
                return 0;
            }
            catch (Exception exception)
            {
                return LuaDLL.luaL_error(L, "c# exception:" + exception.ToString());
            }
        }

        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _s_set_SoulItemName(System.IntPtr L)
        {
            ObjectTranslator objectTranslator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                ForgePanel target = (ForgePanel) objectTranslator.FastGetCSObj(L, 1);
                // The value must convert to UILabel.
                target.SoulItemName = (UILabel) objectTranslator.GetObject(L, 2, typeof(UILabel));
                return 0;
            }
            catch (Exception exception)
            {
                return LuaDLL.luaL_error(L, "c# exception:" + exception.ToString());
            }
        }

        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _s_set_SoulItemScore(System.IntPtr L)
        {
            ObjectTranslator objectTranslator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                ForgePanel target = (ForgePanel) objectTranslator.FastGetCSObj(L, 1);
                // The value must convert to UILabel.
                target.SoulItemScore = (UILabel) objectTranslator.GetObject(L, 2, typeof(UILabel));
                return 0;
            }
            catch (Exception exception)
            {
                return LuaDLL.luaL_error(L, "c# exception:" + exception.ToString());
            }
        }

        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _s_set_SoulIcon(System.IntPtr L)
        {
            ObjectTranslator objectTranslator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                ForgePanel target = (ForgePanel) objectTranslator.FastGetCSObj(L, 1);
                // The value must convert to UISprite. A label or texture fails the cast.
                target.SoulIcon = (UISprite) objectTranslator.GetObject(L, 2, typeof(UISprite));
                return 0;
            }
            catch (Exception exception)
            {
                return LuaDLL.luaL_error(L, "c# exception:" + exception.ToString());
            }
        }

        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _s_set_labReSoulLevelFrom(System.IntPtr L)
        {
            ObjectTranslator objectTranslator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                ForgePanel target = (ForgePanel) objectTranslator.FastGetCSObj(L, 1);
                // The value must convert to UILabel.
                target.labReSoulLevelFrom = (UILabel) objectTranslator.GetObject(L, 2, typeof(UILabel));
                return 0;
            }
            catch (Exception exception)
            {
                return LuaDLL.luaL_error(L, "c# exception:" + exception.ToString());
            }
        }

        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _s_set_labReSoulLevelTo(System.IntPtr L)
        {
            ObjectTranslator objectTranslator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                ForgePanel target = (ForgePanel) objectTranslator.FastGetCSObj(L, 1);
                // The value must convert to UILabel.
                target.labReSoulLevelTo = (UILabel) objectTranslator.GetObject(L, 2, typeof(UILabel));
                return 0;
            }
            catch (Exception exception)
            {
                return LuaDLL.luaL_error(L, "c# exception:" + exception.ToString());
            }
        }

        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _s_set_sliderCurrentReSoulValue(System.IntPtr L)
        {
            ObjectTranslator objectTranslator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                ForgePanel target = (ForgePanel) objectTranslator.FastGetCSObj(L, 1);
                // The value must convert to UISprite, the same rule as sliderCurrentSoulValue. The
                // two fields are independent.
                target.sliderCurrentReSoulValue = (UISprite) objectTranslator.GetObject(L, 2, typeof(UISprite));
                return 0;
            }
            catch (Exception exception)
            {
                return LuaDLL.luaL_error(L, "c# exception:" + exception.ToString());
            }
        }

        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _s_set_labReSoulAttFrom(System.IntPtr L)
        {
            ObjectTranslator objectTranslator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                ForgePanel target = (ForgePanel) objectTranslator.FastGetCSObj(L, 1);
                // The value must convert to UILabel.
                target.labReSoulAttFrom = (UILabel) objectTranslator.GetObject(L, 2, typeof(UILabel));
                return 0;
            }
            catch (Exception exception)
            {
                return LuaDLL.luaL_error(L, "c# exception:" + exception.ToString());
            }
        }

        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _s_set_labReSoulAttTo(System.IntPtr L)
        {
            ObjectTranslator objectTranslator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                ForgePanel target = (ForgePanel) objectTranslator.FastGetCSObj(L, 1);
                // The value must convert to UILabel.
                target.labReSoulAttTo = (UILabel) objectTranslator.GetObject(L, 2, typeof(UILabel));
                return 0;
            }
            catch (Exception exception)
            {
                return LuaDLL.luaL_error(L, "c# exception:" + exception.ToString());
            }
        }

        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _s_set_labReSoulNum(System.IntPtr L)
        {
            ObjectTranslator objectTranslator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                ForgePanel target = (ForgePanel) objectTranslator.FastGetCSObj(L, 1);
                // The value must convert to UILabel.
                target.labReSoulNum = (UILabel) objectTranslator.GetObject(L, 2, typeof(UILabel));
                return 0;
            }
            catch (Exception exception)
            {
                return LuaDLL.luaL_error(L, "c# exception:" + exception.ToString());
            }
        }

        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _s_set_labReSoulOwn(System.IntPtr L)
        {
            ObjectTranslator objectTranslator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                ForgePanel target = (ForgePanel) objectTranslator.FastGetCSObj(L, 1);
                // The value must convert to UILabel.
                target.labReSoulOwn = (UILabel) objectTranslator.GetObject(L, 2, typeof(UILabel));
                return 0;
            }
            catch (Exception exception)
            {
                return LuaDLL.luaL_error(L, "c# exception:" + exception.ToString());
            }
        }

        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _s_set__titleShow(System.IntPtr L)
        {
            ObjectTranslator objectTranslator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                ForgePanel target = (ForgePanel) objectTranslator.FastGetCSObj(L, 1);
                // The value must convert to TitleShow. The field's leading underscore is part of
                // its name, so the setter name carries a double underscore.
                target._titleShow = (TitleShow) objectTranslator.GetObject(L, 2, typeof(TitleShow));
                return 0;
            }
            catch (Exception exception)
            {
                return LuaDLL.luaL_error(L, "c# exception:" + exception.ToString());
            }
        }

        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _s_set_ReSoulItemName(System.IntPtr L)
        {
            ObjectTranslator objectTranslator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                ForgePanel target = (ForgePanel) objectTranslator.FastGetCSObj(L, 1);
                // The value must convert to UILabel.
                target.ReSoulItemName = (UILabel) objectTranslator.GetObject(L, 2, typeof(UILabel));
                return 0;
            }
            catch (Exception exception)
            {
                return LuaDLL.luaL_error(L, "c# exception:" + exception.ToString());
            }
        }

        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _s_set_ReSoulItemScore(System.IntPtr L)
        {
            ObjectTranslator objectTranslator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                ForgePanel target = (ForgePanel) objectTranslator.FastGetCSObj(L, 1);
                // The value must convert to UILabel.
                target.ReSoulItemScore = (UILabel) objectTranslator.GetObject(L, 2, typeof(UILabel));
                return 0;
            }
            catch (Exception exception)
            {
                return LuaDLL.luaL_error(L, "c# exception:" + exception.ToString());
            }
        }

        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _s_set_lab_leftTogs(System.IntPtr L)
        {
            ObjectTranslator objectTranslator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                ForgePanel target = (ForgePanel) objectTranslator.FastGetCSObj(L, 1);
                // The value must convert to UILabel[]. This replaces the whole array field at once
                // and sets no single element, so the script must supply the complete array.
                target.lab_leftTogs = (UILabel[]) objectTranslator.GetObject(L, 2, typeof(UILabel[]));
                return 0;
            }
            catch (Exception exception)
            {
                return LuaDLL.luaL_error(L, "c# exception:" + exception.ToString());
            }
        }

        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _s_set_lab_btnStrengthen(System.IntPtr L)
        {
            ObjectTranslator objectTranslator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                ForgePanel target = (ForgePanel) objectTranslator.FastGetCSObj(L, 1);
                // The value must convert to UILabel, the caption label of that button.
                target.lab_btnStrengthen = (UILabel) objectTranslator.GetObject(L, 2, typeof(UILabel));
                return 0;
            }
            catch (Exception exception)
            {
                return LuaDLL.luaL_error(L, "c# exception:" + exception.ToString());
            }
        }

        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _s_set_lab_btnAttached(System.IntPtr L)
        {
            ObjectTranslator objectTranslator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                ForgePanel target = (ForgePanel) objectTranslator.FastGetCSObj(L, 1);
                // The value must convert to UILabel.
                target.lab_btnAttached = (UILabel) objectTranslator.GetObject(L, 2, typeof(UILabel));
                return 0;
            }
            catch (Exception exception)
            {
                return LuaDLL.luaL_error(L, "c# exception:" + exception.ToString());
            }
        }

        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _s_set_lab_btnAttachedClear(System.IntPtr L)
        {
            ObjectTranslator objectTranslator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                ForgePanel target = (ForgePanel) objectTranslator.FastGetCSObj(L, 1);
                // The value must convert to UILabel.
                target.lab_btnAttachedClear = (UILabel) objectTranslator.GetObject(L, 2, typeof(UILabel));
                return 0;
            }
            catch (Exception exception)
            {
                return LuaDLL.luaL_error(L, "c# exception:" + exception.ToString());
            }
        }

        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _s_set_lab_btnPetChange(System.IntPtr L)
        {
            ObjectTranslator objectTranslator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                ForgePanel target = (ForgePanel) objectTranslator.FastGetCSObj(L, 1);
                // The value must convert to UILabel.
                target.lab_btnPetChange = (UILabel) objectTranslator.GetObject(L, 2, typeof(UILabel));
                return 0;
            }
            catch (Exception exception)
            {
                return LuaDLL.luaL_error(L, "c# exception:" + exception.ToString());
            }
        }

        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _s_set_lab_btnAttSoul(System.IntPtr L)
        {
            ObjectTranslator objectTranslator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                ForgePanel target = (ForgePanel) objectTranslator.FastGetCSObj(L, 1);
                // The value must convert to UILabel.
                target.lab_btnAttSoul = (UILabel) objectTranslator.GetObject(L, 2, typeof(UILabel));
                return 0;
            }
            catch (Exception exception)
            {
                return LuaDLL.luaL_error(L, "c# exception:" + exception.ToString());
            }
        }

        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _s_set_lab_btnRecoverSoul(System.IntPtr L)
        {
            ObjectTranslator objectTranslator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                ForgePanel target = (ForgePanel) objectTranslator.FastGetCSObj(L, 1);
                // The value must convert to UILabel.
                target.lab_btnRecoverSoul = (UILabel) objectTranslator.GetObject(L, 2, typeof(UILabel));
                return 0;
            }
            catch (Exception exception)
            {
                return LuaDLL.luaL_error(L, "c# exception:" + exception.ToString());
            }
        }

        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _s_set_lab_costHunli(System.IntPtr L)
        {
            ObjectTranslator objectTranslator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                ForgePanel target = (ForgePanel) objectTranslator.FastGetCSObj(L, 1);
                // The value must convert to UILabel. It is set separately from lab_ownHunli, so
                // the script has to assign both for the cost and owned amounts to appear together.
                target.lab_costHunli = (UILabel) objectTranslator.GetObject(L, 2, typeof(UILabel));
                return 0;
            }
            catch (Exception exception)
            {
                return LuaDLL.luaL_error(L, "c# exception:" + exception.ToString());
            }
        }

        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _s_set_lab_ownHunli(System.IntPtr L)
        {
            ObjectTranslator objectTranslator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                ForgePanel target = (ForgePanel) objectTranslator.FastGetCSObj(L, 1);
                // The value must convert to UILabel.
                target.lab_ownHunli = (UILabel) objectTranslator.GetObject(L, 2, typeof(UILabel));
                return 0;
            }
            catch (Exception exception)
            {
                return LuaDLL.luaL_error(L, "c# exception:" + exception.ToString());
            }
        }

        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _s_set_lab_returnHunli(System.IntPtr L)
        {
            ObjectTranslator objectTranslator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                ForgePanel target = (ForgePanel) objectTranslator.FastGetCSObj(L, 1);
                // The value must convert to UILabel. It is the last setter here and follows the
                // same rules: slot 1 holds the panel, slot 2 the value, and any failed cast is
                // raised in Lua as an error.
                target.lab_returnHunli = (UILabel) objectTranslator.GetObject(L, 2, typeof(UILabel));
                return 0;
            }
            catch (Exception exception)
            {
                return LuaDLL.luaL_error(L, "c# exception:" + exception.ToString());
            }
        }
    }
}

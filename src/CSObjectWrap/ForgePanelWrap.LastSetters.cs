using System;
using XLua;
using LuaDLL = XLua.LuaDLL;

namespace CSObjectWrap
{
    public partial class ForgePanelWrap
    {
        /// <summary>
        /// The callback attribute lets Mono and AOT builds hand this static method to Lua as a
        /// native function. Keep the setter static and keep its signature.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _s_set_lab_ownHunli2(IntPtr L)
        {
            // The translator belongs to this Lua state, so look it up from L on every call.
            var translator = ObjectTranslatorPool.Instance.Find(L);

            try
            {
                // A Lua field assignment calls the setter with the target object at stack index 1
                // and the new value at index 2. A wrong target type fails this cast, and the catch
                // below turns that into a Lua error.
                ForgePanel obj = (ForgePanel)translator.FastGetCSObj(L, 1);

                // The value at index 2 is converted to the declared field type. A mismatch throws
                // and becomes a Lua error rather than a silent assignment.
                obj.lab_ownHunli2 = (UILabel)translator.GetObject(L, 2, typeof(UILabel));
            }
            catch (Exception e)
            {
                // luaL_error raises a Lua error and does not return normally, so this return only
                // satisfies the C# compiler. The message carries the whole exception string,
                // including its stack trace.
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
            }
            // A setter leaves no results on the Lua stack, so it reports zero.
            return 0;
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _s_set_lab_other1(IntPtr L)
        {
            var translator = ObjectTranslatorPool.Instance.Find(L);

            try
            {
                ForgePanel obj = (ForgePanel)translator.FastGetCSObj(L, 1);

                // The Lua value is converted into a UILabel array, which replaces the whole field
                // rather than single elements.
                obj.lab_other1 = (UILabel[])translator.GetObject(L, 2, typeof(UILabel[]));
            }
            catch (Exception e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
            }
            return 0;
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _s_set_lab_other2(IntPtr L)
        {
            var translator = ObjectTranslatorPool.Instance.Find(L);

            try
            {
                ForgePanel obj = (ForgePanel)translator.FastGetCSObj(L, 1);

                obj.lab_other2 = (UILabel[])translator.GetObject(L, 2, typeof(UILabel[]));
            }
            catch (Exception e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
            }
            return 0;
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _s_set_lab_other3(IntPtr L)
        {
            var translator = ObjectTranslatorPool.Instance.Find(L);

            try
            {
                ForgePanel obj = (ForgePanel)translator.FastGetCSObj(L, 1);

                obj.lab_other3 = (UILabel[])translator.GetObject(L, 2, typeof(UILabel[]));
            }
            catch (Exception e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
            }
            return 0;
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _s_set_lab_other4(IntPtr L)
        {
            var translator = ObjectTranslatorPool.Instance.Find(L);

            try
            {
                ForgePanel obj = (ForgePanel)translator.FastGetCSObj(L, 1);

                obj.lab_other4 = (UILabel[])translator.GetObject(L, 2, typeof(UILabel[]));
            }
            catch (Exception e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
            }
            return 0;
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _s_set_lab_other5(IntPtr L)
        {
            var translator = ObjectTranslatorPool.Instance.Find(L);

            try
            {
                ForgePanel obj = (ForgePanel)translator.FastGetCSObj(L, 1);

                obj.lab_other5 = (UILabel[])translator.GetObject(L, 2, typeof(UILabel[]));
            }
            catch (Exception e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
            }
            return 0;
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _s_set_lab_other6(IntPtr L)
        {
            var translator = ObjectTranslatorPool.Instance.Find(L);

            try
            {
                ForgePanel obj = (ForgePanel)translator.FastGetCSObj(L, 1);

                obj.lab_other6 = (UILabel[])translator.GetObject(L, 2, typeof(UILabel[]));
            }
            catch (Exception e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
            }
            return 0;
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _s_set_lab_other(IntPtr L)
        {
            var translator = ObjectTranslatorPool.Instance.Find(L);

            try
            {
                ForgePanel obj = (ForgePanel)translator.FastGetCSObj(L, 1);

                obj.lab_other = (UILabel[])translator.GetObject(L, 2, typeof(UILabel[]));
            }
            catch (Exception e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
            }
            return 0;
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _s_set_PetModel(IntPtr L)
        {
            var translator = ObjectTranslatorPool.Instance.Find(L);

            try
            {
                ForgePanel obj = (ForgePanel)translator.FastGetCSObj(L, 1);

                obj.PetModel = (GuiModelBag)translator.GetObject(L, 2, typeof(GuiModelBag));
            }
            catch (Exception e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
            }
            return 0;
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _s_set_forgTemps(IntPtr L)
        {
            var translator = ObjectTranslatorPool.Instance.Find(L);

            try
            {
                ForgePanel obj = (ForgePanel)translator.FastGetCSObj(L, 1);

                obj.forgTemps = (forgTempPanel)translator.GetObject(L, 2, typeof(forgTempPanel));
            }
            catch (Exception e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
            }
            return 0;
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _s_set_effGo(IntPtr L)
        {
            var translator = ObjectTranslatorPool.Instance.Find(L);

            try
            {
                ForgePanel obj = (ForgePanel)translator.FastGetCSObj(L, 1);

                // Unity checks GameObject equality in its own way, so a destroyed object assigned
                // here can still be a non-null reference.
                obj.effGo = (UnityEngine.GameObject)translator.GetObject(L, 2, typeof(UnityEngine.GameObject));
            }
            catch (Exception e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
            }
            return 0;
        }
    }
}

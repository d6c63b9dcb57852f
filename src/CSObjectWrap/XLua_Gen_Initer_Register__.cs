namespace CSObjectWrap
{
    using XLua;
    using System.Collections.Generic;

    public class XLua_Gen_Initer_Register__
    {
		/// <summary>
		/// Runs once, on first use of this class, so the bindings below are added at most once.
		/// </summary>
		static XLua_Gen_Initer_Register__()
        {
		    // The callback gets each runtime's own translator, so every runtime gets the same set
		    // of bindings.
		    XLua.LuaEnv.AddIniter((luaenv, translator) =>
            {
                // This only records the loader; __Register runs when scripts first reach the type.
                translator.DelayWrapLoader(typeof(UnityEngine.GameObject), UnityEngineGameObjectWrap.__Register);
                translator.DelayWrapLoader(typeof(System.Collections.Generic.Dictionary<System.String,System.Int32>), SystemCollectionsGenericDictionary_2SystemStringSystemInt32Wrap.__Register);
                translator.DelayWrapLoader(typeof(UnityEngine.Debug), UnityEngineDebugWrap.__Register);
                translator.DelayWrapLoader(typeof(UIDrawCall), UIDrawCallWrap.__Register);
                translator.DelayWrapLoader(typeof(UIInput), UIInputWrap.__Register);
                translator.DelayWrapLoader(typeof(UIWidget), UIWidgetWrap.__Register);
                translator.DelayWrapLoader(typeof(MediaPlayerCtrl), MediaPlayerCtrlWrap.__Register);
                translator.DelayWrapLoader(typeof(ForgePanel), ForgePanelWrap.__Register);
                translator.DelayWrapLoader(typeof(ComposePanel), ComposePanelWrap.__Register);
                
            });
        }
    }
}

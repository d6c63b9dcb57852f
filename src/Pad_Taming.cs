public class Pad_Taming : PadBase {
    /// <summary>
    /// Null unless a script patch sets it; each method then does nothing.
    /// </summary>
    private static XLua.__Gen_Hotfix_Delegate0 _c__Hitfix0_ctor;
    private static XLua.__Gen_Hotfix_Delegate0 __Hitfix0_Start;
    private static XLua.__Gen_Hotfix_Delegate0 __Hitfix0_Update;
    public Pad_Taming() {
        if (_c__Hitfix0_ctor != null) {            _c__Hitfix0_ctor.Invoke(this);
            return;
        }    }
    private void Start() {
        if (__Hitfix0_Start != null) {            __Hitfix0_Start.Invoke(this);
            return;
        }    }
    /// <summary>
    /// Unity finds this private method by name.
    /// </summary>
    private void Update() {
        if (__Hitfix0_Update != null) {            __Hitfix0_Update.Invoke(this);
            return;
        }    }
}

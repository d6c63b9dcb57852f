#pragma warning disable 0105

using UnityEngine;
using XLua;


public class lotterylogsC {
    public uint tpid;
    public uint lolvl;
    public uint cnt;
    public uint exatt;
    public uint make_att;
    public string name;
    static XLua.__Gen_Hotfix_Delegate0 _c__Hitfix0_ctor = null;
    public lotterylogsC() {
        // A set hotfix delegate takes over construction; otherwise fields stay zero, name null.
        if (_c__Hitfix0_ctor != null) {
            _c__Hitfix0_ctor(this);
            return;
        }
    }
}

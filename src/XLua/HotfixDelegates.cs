/*
 * Declares the delegate signatures that xLua hotfix code binds to, each marked with
 * HotfixDelegate. Most parameters are typed object, while value types such as int, uint, float,
 * bool, Vector3, Matrix4x4 and Color keep their own types, so methods of the same shape can share
 * one delegate and value arguments aren't boxed. Numeric suffixes run in string order (0, 1, 10,
 * 100, 1000 … 1009, 101, 1010), so a delegate's neighbours in the file aren't its numeric
 * neighbours. Delegate binding needs an exact match of parameter and return types, so after any
 * signature change a method of the old shape no longer matches it.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using Cross;
using NetSocket.Request;

namespace XLua
{
    [HotfixDelegate]
    public delegate void __Gen_Hotfix_Delegate0(object p0);
    /// <summary>
    /// Takes no arguments, not even a leading object, so the APP result is its only channel; 1023,
    /// 1068, 13, 139 and 140 share that empty parameter list with other return types.
    /// </summary>
    [HotfixDelegate]
    public delegate APP __Gen_Hotfix_Delegate1();
    [HotfixDelegate]
    public delegate Variant __Gen_Hotfix_Delegate10(object p0, object p1);
    /// <summary>
    /// 100 to 103 pair floats with ints at arities four and three (100/101, 102/103); binding needs
    /// exact parameter types, so an int-taking method can't use a float delegate or the reverse.
    /// </summary>
    [HotfixDelegate]
    public delegate bool __Gen_Hotfix_Delegate100(float p0, float p1, float p2, float p3);
    /// <summary>
    /// A bound method must assign both out parameters, p2 and p3, before it returns on every path,
    /// even when it exits early; null is an allowed value for the dictionary.
    /// </summary>
    [HotfixDelegate]
    public delegate void __Gen_Hotfix_Delegate1000(object p0, object p1, out int p2, out Dictionary<int, SetpSateLists> p3);
    [HotfixDelegate]
    public delegate void __Gen_Hotfix_Delegate1001(object p0, int p1, object p2, int p3);
    [HotfixDelegate]
    public delegate object __Gen_Hotfix_Delegate1002(object p0, object p1);
    [HotfixDelegate]
    public delegate void __Gen_Hotfix_Delegate1003(object p0, object p1, int p2, uint p3, int p4, bool p5);
    /// <summary>
    /// Return types keep their real types, as this Dictionary&lt;string, int&gt; does, and out and
    /// ref parameters keep theirs too, even where other parameters appear only as object.
    /// </summary>
    [HotfixDelegate]
    public delegate Dictionary<string, int> __Gen_Hotfix_Delegate1004(object p0);
    [HotfixDelegate]
    public delegate List<ArrDescr> __Gen_Hotfix_Delegate1005(object p0, object p1, object p2);
    [HotfixDelegate]
    public delegate s2c_get_mail __Gen_Hotfix_Delegate1006(object p0, object p1);
    /// <summary>
    /// p3 is a ref string, so a string assigned inside the bound method replaces the caller's
    /// variable, while the int result comes back on its own.
    /// </summary>
    [HotfixDelegate]
    public delegate int __Gen_Hotfix_Delegate1007(object p0, object p1, object p2, ref string p3, int p4, float p5, bool p6);
    [HotfixDelegate]
    public delegate Vector3 __Gen_Hotfix_Delegate1008(object p0, object p1, int p2, float p3, float p4);
    /// <summary>
    /// Vector3 is a struct, so p2 arrives as a copy; assigning to it inside the bound method leaves
    /// the caller's vector unchanged.
    /// </summary>
    [HotfixDelegate]
    public delegate void __Gen_Hotfix_Delegate1009(object p0, object p1, Vector3 p2);
    [HotfixDelegate]
    public delegate bool __Gen_Hotfix_Delegate101(int p0, int p1, int p2, int p3);
    [HotfixDelegate]
    public delegate int __Gen_Hotfix_Delegate1010(object p0, float p1);
    [HotfixDelegate]
    public delegate bool __Gen_Hotfix_Delegate1011(object p0, object p1, object p2, int p3, int p4);
    [HotfixDelegate]
    public delegate int __Gen_Hotfix_Delegate1012(object p0, object p1, object p2, int p3);
    /// <summary>
    /// Both BetterList outputs must be assigned before the bound method returns; the caller
    /// receives exactly those references, which may be null.
    /// </summary>
    [HotfixDelegate]
    public delegate void __Gen_Hotfix_Delegate1013(object p0, object p1, out BetterList<Vector3> p2, out BetterList<int> p3);
    [HotfixDelegate]
    public delegate teamTeamItem __Gen_Hotfix_Delegate1014(object p0);
    [HotfixDelegate]
    public delegate string __Gen_Hotfix_Delegate1015(object p0, int p1, object p2, bool p3);
    /// <summary>
    /// Takes a double; float and double are distinct in a delegate signature, so a method that
    /// takes a float wouldn't bind here.
    /// </summary>
    [HotfixDelegate]
    public delegate bool __Gen_Hotfix_Delegate1016(double p0);
    [HotfixDelegate]
    public delegate string __Gen_Hotfix_Delegate1017(int p0, object p1);
    [HotfixDelegate]
    public delegate string __Gen_Hotfix_Delegate1018(int p0, uint p1);
    /// <summary>
    /// 1019 takes two ints then an object, and 1027 takes one int then two objects; they have the
    /// same arity and int result but different slot types, so each needs its own delegate.
    /// </summary>
    [HotfixDelegate]
    public delegate int __Gen_Hotfix_Delegate1019(int p0, int p1, object p2);
    [HotfixDelegate]
    public delegate bool __Gen_Hotfix_Delegate102(float p0, float p1, float p2);
    /// <summary>
    /// p2 and p3 are long and carry full 64-bit values; an int slot would hold values only up to
    /// 2147483647.
    /// </summary>
    [HotfixDelegate]
    public delegate Variant __Gen_Hotfix_Delegate1020(uint p0, object p1, long p2, long p3);
    /// <summary>
    /// DateTime is a struct, so it is passed by value and typed as DateTime rather than boxed into
    /// object.
    /// </summary>
    [HotfixDelegate]
    public delegate string __Gen_Hotfix_Delegate1021(DateTime p0);
    [HotfixDelegate]
    public delegate string __Gen_Hotfix_Delegate1022(int p0, bool p1);
    [HotfixDelegate]
    public delegate Variant __Gen_Hotfix_Delegate1023();
    /// <summary>
    /// Takes two uints and returns a Variant; 150 has the same tail after a leading object, which
    /// makes it a separate shape.
    /// </summary>
    [HotfixDelegate]
    public delegate Variant __Gen_Hotfix_Delegate1024(uint p0, uint p1);
    /// <summary>
    /// Differs from 1018 only by the trailing bool; binding is by exact signature, so methods of
    /// the two shapes can't share a delegate.
    /// </summary>
    [HotfixDelegate]
    public delegate string __Gen_Hotfix_Delegate1025(int p0, uint p1, bool p2);
    [HotfixDelegate]
    public delegate List<Variant> __Gen_Hotfix_Delegate1026(object p0, object p1, object p2);
    [HotfixDelegate]
    public delegate int __Gen_Hotfix_Delegate1027(int p0, object p1, object p2);
    [HotfixDelegate]
    public delegate uint __Gen_Hotfix_Delegate1028(uint p0, object p1, object p2, object p3);
    [HotfixDelegate]
    public delegate string __Gen_Hotfix_Delegate1029(uint p0, bool p1, bool p2);
    [HotfixDelegate]
    public delegate bool __Gen_Hotfix_Delegate103(int p0, int p1, int p2);
    [HotfixDelegate]
    public delegate BagItem __Gen_Hotfix_Delegate1030(object p0);
    [HotfixDelegate]
    public delegate Variant __Gen_Hotfix_Delegate1031(int p0);
    [HotfixDelegate]
    public delegate List<EquipInfo> __Gen_Hotfix_Delegate1032(object p0, object p1);
    [HotfixDelegate]
    public delegate string __Gen_Hotfix_Delegate1033(uint p0, object p1);
    [HotfixDelegate]
    public delegate int __Gen_Hotfix_Delegate1034(uint p0);
    [HotfixDelegate]
    public delegate int __Gen_Hotfix_Delegate1035(int p0, int p1, int p2, int p3);
    [HotfixDelegate]
    public delegate void __Gen_Hotfix_Delegate1036(uint p0, bool p1);
    [HotfixDelegate]
    public delegate Dictionary<string, int> __Gen_Hotfix_Delegate1037(object p0, int p1);
    [HotfixDelegate]
    public delegate uint __Gen_Hotfix_Delegate1038(uint p0, uint p1);
    [HotfixDelegate]
    public delegate bool __Gen_Hotfix_Delegate1039(object p0, float p1, float p2);
    [HotfixDelegate]
    public delegate float __Gen_Hotfix_Delegate104(float p0, float p1, float p2, float p3);
    [HotfixDelegate]
    public delegate c2s_chat_msg __Gen_Hotfix_Delegate1040(object p0);
    [HotfixDelegate]
    public delegate int __Gen_Hotfix_Delegate1041(object p0, object p1, int p2, object p3);
    [HotfixDelegate]
    public delegate void __Gen_Hotfix_Delegate1042(object p0, int p1, object p2, uint p3, bool p4, uint p5, object p6, object p7);
    [HotfixDelegate]
    public delegate void __Gen_Hotfix_Delegate1043(object p0, object p1, object p2, object p3, object p4, int p5);
    [HotfixDelegate]
    public delegate compose_info __Gen_Hotfix_Delegate1044(object p0, uint p1);
    [HotfixDelegate]
    public delegate List<uint> __Gen_Hotfix_Delegate1045(object p0, uint p1, int p2);
    [HotfixDelegate]
    public delegate void __Gen_Hotfix_Delegate1046(object p0, uint p1, object p2, object p3, object p4, int p5);
    [HotfixDelegate]
    public delegate List<compose_items> __Gen_Hotfix_Delegate1047(object p0, object p1);
    [HotfixDelegate]
    public delegate GuiBagItem __Gen_Hotfix_Delegate1048(object p0, uint p1, object p2);
    [HotfixDelegate]
    public delegate void __Gen_Hotfix_Delegate1049(object p0, uint p1, bool p2, object p3, object p4, int p5, int p6);
    [HotfixDelegate]
    public delegate Vector3 __Gen_Hotfix_Delegate105(Vector3 p0, Vector3 p1);
    [HotfixDelegate]
    public delegate void __Gen_Hotfix_Delegate1050(object p0, bool p1, object p2, object p3, object p4, object p5);
    [HotfixDelegate]
    public delegate void __Gen_Hotfix_Delegate1051(object p0, object p1, bool p2, Vector3 p3);
    [HotfixDelegate]
    public delegate Vector3 __Gen_Hotfix_Delegate1052(object p0, Vector3 p1, object p2);
    /// <summary>
    /// Nine parameters, the widest shape here; object slots take any reference, but the float, bool
    /// and int slots must sit in the same order as in the target method.
    /// </summary>
    [HotfixDelegate]
    public delegate void __Gen_Hotfix_Delegate1053(object p0, object p1, object p2, float p3, object p4, bool p5, int p6, bool p7, bool p8);
    /// <summary>
    /// Returns IEnumerator, as do 1055 and 1056; if the bound method is an iterator, its body runs
    /// only as the caller steps through the result.
    /// </summary>
    [HotfixDelegate]
    public delegate IEnumerator __Gen_Hotfix_Delegate1054(object p0, int p1, object p2, int p3, object p4);
    [HotfixDelegate]
    public delegate IEnumerator __Gen_Hotfix_Delegate1055(object p0, object p1, object p2, float p3);
    [HotfixDelegate]
    public delegate IEnumerator __Gen_Hotfix_Delegate1056(object p0, int p1, int p2, object p3);
    [HotfixDelegate]
    public delegate Vector3 __Gen_Hotfix_Delegate1057(object p0, Vector3 p1, Vector3 p2);
    [HotfixDelegate]
    public delegate void __Gen_Hotfix_Delegate1058(object p0, uint p1, uint p2, uint p3, uint p4, int p5, int p6);
    [HotfixDelegate]
    public delegate void __Gen_Hotfix_Delegate1059(object p0, object p1, bool p2, bool p3, int p4);
    [HotfixDelegate]
    public delegate Vector3 __Gen_Hotfix_Delegate106(Vector3 p0, Vector3 p1, Vector3 p2);
    [HotfixDelegate]
    public delegate void __Gen_Hotfix_Delegate1060(object p0, int p1, object p2, int p3, object p4, object p5, int p6);
    [HotfixDelegate]
    public delegate rank_reg_data __Gen_Hotfix_Delegate1061(object p0, uint p1, object p2);
    [HotfixDelegate]
    public delegate msg_rank_info __Gen_Hotfix_Delegate1062(object p0, object p1, int p2);
    [HotfixDelegate]
    public delegate s2c_get_rank_info_res __Gen_Hotfix_Delegate1063(object p0, uint p1, uint p2);
    /// <summary>
    /// IntPtr is a value type, so the pointer comes back typed as IntPtr rather than as object;
    /// 1065 is the same result with two arguments instead of three.
    /// </summary>
    [HotfixDelegate]
    public delegate IntPtr __Gen_Hotfix_Delegate1064(object p0, object p1, object p2);
    [HotfixDelegate]
    public delegate IntPtr __Gen_Hotfix_Delegate1065(object p0, object p1);
    [HotfixDelegate]
    public delegate Mesh __Gen_Hotfix_Delegate1066(object p0);
    [HotfixDelegate]
    public delegate PlatformSdkConnector __Gen_Hotfix_Delegate1067(object p0);
    [HotfixDelegate]
    public delegate ShaderEfectManagerN __Gen_Hotfix_Delegate1068();
    [HotfixDelegate]
    public delegate List<Material> __Gen_Hotfix_Delegate1069(object p0);
    [HotfixDelegate]
    public delegate Matrix4x4 __Gen_Hotfix_Delegate107(object p0, object p1);
    /// <summary>
    /// 1071 returns the eShaderEffectType that 1072 takes after an object, and 1070 adds a further
    /// object after that type.
    /// </summary>
    [HotfixDelegate]
    public delegate void __Gen_Hotfix_Delegate1070(object p0, eShaderEffectType p1, object p2);
    [HotfixDelegate]
    public delegate eShaderEffectType __Gen_Hotfix_Delegate1071(object p0);
    [HotfixDelegate]
    public delegate void __Gen_Hotfix_Delegate1072(object p0, eShaderEffectType p1);
    /// <summary>
    /// A Matrix4x4 passed by value copies all 16 floats, 64 bytes, on each call; 116 takes one by
    /// ref instead.
    /// </summary>
    [HotfixDelegate]
    public delegate Vector3 __Gen_Hotfix_Delegate108(Matrix4x4 p0, Vector3 p1);
    [HotfixDelegate]
    public delegate void __Gen_Hotfix_Delegate109(Matrix4x4 p0, object p1);
    [HotfixDelegate]
    public delegate Variant __Gen_Hotfix_Delegate11(object p0);
    [HotfixDelegate]
    public delegate Quaternion __Gen_Hotfix_Delegate110(Matrix4x4 p0);
    [HotfixDelegate]
    public delegate Matrix4x4 __Gen_Hotfix_Delegate111(Quaternion p0);
    [HotfixDelegate]
    public delegate Matrix4x4 __Gen_Hotfix_Delegate112(Quaternion p0, Vector3 p1);
    [HotfixDelegate]
    public delegate Matrix4x4 __Gen_Hotfix_Delegate113(Matrix4x4 p0, Matrix4x4 p1, float p2);
    [HotfixDelegate]
    public delegate Matrix4x4 __Gen_Hotfix_Delegate114(Vector3 p0, Vector3 p1, Vector3 p2, Vector3 p3);
    [HotfixDelegate]
    public delegate Matrix4x4 __Gen_Hotfix_Delegate115(Vector3 p0);
    /// <summary>
    /// Because p0 is ref, the bound method works on the caller's own Matrix4x4: changes remain
    /// after the call and no copy is made.
    /// </summary>
    [HotfixDelegate]
    public delegate void __Gen_Hotfix_Delegate116(ref Matrix4x4 p0, Vector3 p1);
    [HotfixDelegate]
    public delegate Vector3 __Gen_Hotfix_Delegate117(Vector3 p0, Vector3 p1, float p2);
    [HotfixDelegate]
    public delegate Quaternion __Gen_Hotfix_Delegate118(Quaternion p0, Quaternion p1, float p2);
    /// <summary>
    /// Takes four Vector3 values and a float; 117 has the same trailing float with only two Vector3
    /// values, and both return a Vector3.
    /// </summary>
    [HotfixDelegate]
    public delegate Vector3 __Gen_Hotfix_Delegate119(Vector3 p0, Vector3 p1, Vector3 p2, Vector3 p3, float p4);
    [HotfixDelegate]
    public delegate float __Gen_Hotfix_Delegate12(int p0);
    /// <summary>
    /// Color is a struct like Vector3, so both keep their types while the two leading parameters
    /// are object.
    /// </summary>
    [HotfixDelegate]
    public delegate GameObject __Gen_Hotfix_Delegate120(object p0, object p1, Vector3 p2, float p3, Color p4);
    /// <summary>
    /// The float[] result is a reference, so the caller gets the very array the bound method
    /// returns, which may be null or of any length.
    /// </summary>
    [HotfixDelegate]
    public delegate float[] __Gen_Hotfix_Delegate121(Vector3 p0, Vector3 p1, Vector3 p2, float p3);
    [HotfixDelegate]
    public delegate float __Gen_Hotfix_Delegate122(Vector3 p0, Vector3 p1);
    [HotfixDelegate]
    public delegate Vector3 __Gen_Hotfix_Delegate123(float p0);
    /// <summary>
    /// 124 to 126 add one Vector3 each, from two up to four, always after an object and always with
    /// a Color last.
    /// </summary>
    [HotfixDelegate]
    public delegate void __Gen_Hotfix_Delegate124(object p0, Vector3 p1, Vector3 p2, Color p3);
    [HotfixDelegate]
    public delegate void __Gen_Hotfix_Delegate125(object p0, Vector3 p1, Vector3 p2, Vector3 p3, Color p4);
    [HotfixDelegate]
    public delegate void __Gen_Hotfix_Delegate126(object p0, Vector3 p1, Vector3 p2, Vector3 p3, Vector3 p4, Color p5);
    [HotfixDelegate]
    public delegate bool __Gen_Hotfix_Delegate127(object p0, Vector2 p1, object p2);
    [HotfixDelegate]
    public delegate void __Gen_Hotfix_Delegate128(object p0, Vector3 p1, Vector3 p2);
    [HotfixDelegate]
    public delegate void __Gen_Hotfix_Delegate129(object p0, Vector3 p1, Vector3 p2, Matrix4x4 p3);
    [HotfixDelegate]
    public delegate float __Gen_Hotfix_Delegate13();
    [HotfixDelegate]
    public delegate Vector3 __Gen_Hotfix_Delegate130(object p0, Vector3 p1, float p2);
    [HotfixDelegate]
    public delegate Vector3 __Gen_Hotfix_Delegate131(object p0, Vector3 p1, float p2, bool p3);
    [HotfixDelegate]
    public delegate Vector3 __Gen_Hotfix_Delegate132(object p0);
    [HotfixDelegate]
    public delegate void __Gen_Hotfix_Delegate133(object p0, float p1);
    [HotfixDelegate]
    public delegate void __Gen_Hotfix_Delegate134(int p0);
    [HotfixDelegate]
    public delegate string[] __Gen_Hotfix_Delegate135(object p0);
    [HotfixDelegate]
    public delegate int __Gen_Hotfix_Delegate136(eEntityType p0);
    [HotfixDelegate]
    public delegate int __Gen_Hotfix_Delegate137(eEntityType p0, eEntityType p1);
    [HotfixDelegate]
    public delegate string __Gen_Hotfix_Delegate138(bool p0);
    [HotfixDelegate]
    public delegate bool __Gen_Hotfix_Delegate139();
    [HotfixDelegate]
    public delegate int __Gen_Hotfix_Delegate14(int p0, int p1);
    [HotfixDelegate]
    public delegate eDeviceQualityLevel __Gen_Hotfix_Delegate140();
    [HotfixDelegate]
    public delegate bool __Gen_Hotfix_Delegate141(Vector3 p0, Vector3 p1, bool p2);
    /// <summary>
    /// Takes the same (object, object) inputs as 1002 and 107 but returns an int; a different
    /// return type alone calls for another delegate.
    /// </summary>
    [HotfixDelegate]
    public delegate int __Gen_Hotfix_Delegate142(object p0, object p1);
    [HotfixDelegate]
    public delegate string __Gen_Hotfix_Delegate143(int p0);
    [HotfixDelegate]
    public delegate List<int> __Gen_Hotfix_Delegate144(object p0);
    [HotfixDelegate]
    public delegate Variant __Gen_Hotfix_Delegate145(object p0, uint p1);
    /// <summary>
    /// List&lt;Variant&gt; results come with an int second parameter here, an object in 148 and a
    /// uint plus an object in 168, each a distinct delegate.
    /// </summary>
    [HotfixDelegate]
    public delegate List<Variant> __Gen_Hotfix_Delegate146(object p0, int p1);
    [HotfixDelegate]
    public delegate Variant __Gen_Hotfix_Delegate147(object p0, int p1);
    [HotfixDelegate]
    public delegate List<Variant> __Gen_Hotfix_Delegate148(object p0, object p1);
    [HotfixDelegate]
    public delegate bool __Gen_Hotfix_Delegate149(object p0, object p1, object p2);
    [HotfixDelegate]
    public delegate void __Gen_Hotfix_Delegate15(object p0, uint p1, object p2);
    [HotfixDelegate]
    public delegate Variant __Gen_Hotfix_Delegate150(object p0, uint p1, uint p2);
    /// <summary>
    /// 151 and 152 differ only in int versus uint for p1; binding allows no conversion between
    /// them, so each keeps its own delegate.
    /// </summary>
    [HotfixDelegate]
    public delegate uint __Gen_Hotfix_Delegate151(object p0, int p1);
    [HotfixDelegate]
    public delegate uint __Gen_Hotfix_Delegate152(object p0, uint p1);
    [HotfixDelegate]
    public delegate Variant __Gen_Hotfix_Delegate153(object p0, object p1, object p2);
    [HotfixDelegate]
    public delegate string[] __Gen_Hotfix_Delegate154(object p0, int p1);
    [HotfixDelegate]
    public delegate string[] __Gen_Hotfix_Delegate155(object p0, int p1, int p2, int p3);
    [HotfixDelegate]
    public delegate Variant __Gen_Hotfix_Delegate156(object p0, int p1, int p2);
    [HotfixDelegate]
    public delegate int __Gen_Hotfix_Delegate157(object p0, int p1, int p2);
    [HotfixDelegate]
    public delegate int __Gen_Hotfix_Delegate158(object p0, int p1);
    [HotfixDelegate]
    public delegate Variant __Gen_Hotfix_Delegate159(object p0, uint p1, int p2);
    [HotfixDelegate]
    public delegate void __Gen_Hotfix_Delegate16(object p0, uint p1, uint p2, object p3);
    /// <summary>
    /// Returns a double, unlike the float results of 12, 13 and 104.
    /// </summary>
    [HotfixDelegate]
    public delegate double __Gen_Hotfix_Delegate160(object p0, object p1, int p2);
    [HotfixDelegate]
    public delegate Variant __Gen_Hotfix_Delegate161(object p0, uint p1, uint p2, int p3);
    [HotfixDelegate]
    public delegate string __Gen_Hotfix_Delegate162(object p0, int p1, uint p2);
    [HotfixDelegate]
    public delegate string[] __Gen_Hotfix_Delegate163(object p0, object p1);
    [HotfixDelegate]
    public delegate uint __Gen_Hotfix_Delegate164(object p0, object p1);
    [HotfixDelegate]
    public delegate Variant __Gen_Hotfix_Delegate165(object p0, int p1, object p2);
    [HotfixDelegate]
    public delegate string __Gen_Hotfix_Delegate166(object p0, object p1, uint p2, uint p3);
    [HotfixDelegate]
    public delegate string __Gen_Hotfix_Delegate167(object p0, uint p1, uint p2);
    /// <summary>
    /// Last declaration: suffixes sort as strings, so 168 ends the file although 1072 and others
    /// appear earlier.
    /// </summary>
    [HotfixDelegate]
    public delegate List<Variant> __Gen_Hotfix_Delegate168(object p0, uint p1, object p2);
}

using UnityEngine;
using System.Collections;
using System;
using System.Collections.Generic;
using XLua;

namespace XLua
{
    /// <summary>
    /// Each [HotfixDelegate] signature is a shape that XLua matches to compiled methods so script
    /// code can replace them. A leading object p0 is the instance the method runs on. Any other
    /// reference-type parameter is typed as object, so one signature can serve several methods
    /// whose reference types differ. Value-type parameters and all return types keep their exact
    /// type, so the binding does not depend on boxing. Names carry a number and are sorted as text,
    /// which is why 79 sits between 789 and 790.
    /// </summary>
    [HotfixDelegate]
    public delegate float __Gen_Hotfix_Delegate783(object p0, float p1, float p2);
    [HotfixDelegate]
    public delegate void __Gen_Hotfix_Delegate784(object p0, float p1, float p2, float p3, object p4, object p5);
    /// <summary>
    /// With no parameters there is no instance to pass, so this can only match a static member
    /// taking no arguments. The script must return a LoadConfigManager or null, since any other
    /// type will not convert to the declared return type.
    /// </summary>
    [HotfixDelegate]
    public delegate global::LoadConfigManager __Gen_Hotfix_Delegate785();
    [HotfixDelegate]
    public delegate global::HotfixManager __Gen_Hotfix_Delegate786();
    [HotfixDelegate]
    public delegate global::MapNode __Gen_Hotfix_Delegate787(object p0);
    [HotfixDelegate]
    public delegate global::MapManager __Gen_Hotfix_Delegate788();
    [HotfixDelegate]
    public delegate global::MapNode __Gen_Hotfix_Delegate789(object p0, int p1);
    /// <summary>
    /// DateTime is a struct, so the script's result reaches the caller as a copy and cannot share
    /// state with it.
    /// </summary>
    [HotfixDelegate]
    public delegate global::System.DateTime __Gen_Hotfix_Delegate79(object p0, Double p1);
    [HotfixDelegate]
    public delegate global::System.Collections.Generic.List<global::MapNode> __Gen_Hotfix_Delegate790(object p0, object p1);
    [HotfixDelegate]
    public delegate global::System.Collections.Generic.List<global::Point> __Gen_Hotfix_Delegate791(object p0, object p1, object p2);
    [HotfixDelegate]
    public delegate int __Gen_Hotfix_Delegate792(object p0, float p1, float p2);
    /// <summary>
    /// The return type is UInt16, so the script's number must lie between 0 and 65535 to be
    /// represented.
    /// </summary>
    [HotfixDelegate]
    public delegate UInt16 __Gen_Hotfix_Delegate793(object p0);
    [HotfixDelegate]
    public delegate global::Point __Gen_Hotfix_Delegate794(object p0, int p1, int p2);
    [HotfixDelegate]
    public delegate global::System.Collections.Generic.List<global::MapNode> __Gen_Hotfix_Delegate795(object p0, object p1, object p2, object p3);
    [HotfixDelegate]
    public delegate global::System.Collections.Generic.List<global::MapNode> __Gen_Hotfix_Delegate796(object p0, object p1, object p2, object p3, object p4);
    [HotfixDelegate]
    public delegate bool __Gen_Hotfix_Delegate797(object p0, int p1, int p2, bool p3);
    [HotfixDelegate]
    public delegate global::Point __Gen_Hotfix_Delegate798(object p0, float p1, float p2);
    [HotfixDelegate]
    public delegate int __Gen_Hotfix_Delegate799(object p0, int p1, int p2, int p3, int p4);
    [HotfixDelegate]
    public delegate string __Gen_Hotfix_Delegate8(object p0, object p1, object p2);
    [HotfixDelegate]
    public delegate bool __Gen_Hotfix_Delegate80(UInt32 p0);
    [HotfixDelegate]
    public delegate global::LinkInfo __Gen_Hotfix_Delegate800(object p0, int p1, int p2);
    [HotfixDelegate]
    public delegate global::System.Collections.Generic.List<global::LinkInfo> __Gen_Hotfix_Delegate801(object p0);
    [HotfixDelegate]
    public delegate global::Map_npcInfo __Gen_Hotfix_Delegate802(object p0, int p1);
    [HotfixDelegate]
    public delegate global::Point __Gen_Hotfix_Delegate803(object p0, object p1, int p2, int p3, int p4);
    [HotfixDelegate]
    public delegate global::System.Collections.Generic.List<global::Map_npcInfo> __Gen_Hotfix_Delegate804(object p0);
    [HotfixDelegate]
    public delegate global::System.Collections.Generic.List<UnityEngine.Vector2> __Gen_Hotfix_Delegate805(object p0);
    [HotfixDelegate]
    public delegate global::System.Collections.Generic.List<global::Point> __Gen_Hotfix_Delegate806(object p0);
    /// <summary>
    /// Methods of this shape return an IEnumerator that the caller iterates, for example as a
    /// coroutine. A replacement must hand back an enumerator. Work it does before returning runs at
    /// call time, not step by step as the caller advances it.
    /// </summary>
    [HotfixDelegate]
    public delegate global::System.Collections.IEnumerator __Gen_Hotfix_Delegate807(object p0, UInt32 p1, UInt32 p2, object p3);
    [HotfixDelegate]
    public delegate void __Gen_Hotfix_Delegate808(object p0, object p1, global::MessengerMode p2);
    [HotfixDelegate]
    public delegate void __Gen_Hotfix_Delegate809(object p0, global::MessengerMode p1);
    /// <summary>
    /// No instance and no result, so this fits any static method that takes no arguments and
    /// returns nothing.
    /// </summary>
    [HotfixDelegate]
    public delegate void __Gen_Hotfix_Delegate81();
    [HotfixDelegate]
    public delegate global::MsgManager __Gen_Hotfix_Delegate810();
    [HotfixDelegate]
    public delegate UnityEngine.Vector3 __Gen_Hotfix_Delegate811(object p0, UInt32 p1, UInt32 p2, UInt32 p3);
    [HotfixDelegate]
    public delegate global::NetworkManager.ClientHandle __Gen_Hotfix_Delegate812();
    [HotfixDelegate]
    public delegate void __Gen_Hotfix_Delegate813(object p0, int p1, object p2, object p3, bool p4, bool p5, bool p6, bool p7);
    [HotfixDelegate]
    public delegate void __Gen_Hotfix_Delegate814(object p0, object p1, int p2, object p3, object p4, bool p5);
    [HotfixDelegate]
    public delegate void __Gen_Hotfix_Delegate815(object p0, object p1, int p2, object p3, object p4, bool p5, bool p6);
    [HotfixDelegate]
    public delegate void __Gen_Hotfix_Delegate816(object p0, int p1, int p2, object p3, object p4, bool p5, bool p6);
    [HotfixDelegate]
    public delegate void __Gen_Hotfix_Delegate817(object p0, int p1, int p2, bool p3, bool p4);
    [HotfixDelegate]
    public delegate global::System.Collections.IEnumerator __Gen_Hotfix_Delegate818(object p0, object p1, object p2, int p3, bool p4);
    [HotfixDelegate]
    public delegate global::System.Collections.IEnumerator __Gen_Hotfix_Delegate819(object p0, int p1, int p2, bool p3, bool p4, bool p5);
    [HotfixDelegate]
    public delegate bool __Gen_Hotfix_Delegate82(object p0, float p1, float p2, UnityEngine.Vector3 p3);
    [HotfixDelegate]
    public delegate void __Gen_Hotfix_Delegate820(object p0, object p1, int p2, object p3, object p4, bool p5, bool p6, bool p7);
    [HotfixDelegate]
    public delegate UnityEngine.AudioSource __Gen_Hotfix_Delegate821(object p0, object p1);
    [HotfixDelegate]
    public delegate UnityEngine.GameObject __Gen_Hotfix_Delegate822(object p0, object p1, object p2, bool p3);
    [HotfixDelegate]
    public delegate UnityEngine.Object __Gen_Hotfix_Delegate823(object p0, object p1, object p2);
    [HotfixDelegate]
    public delegate UnityEngine.GameObject __Gen_Hotfix_Delegate824(object p0, object p1, int p2, bool p3);
    [HotfixDelegate]
    public delegate global::System.Collections.IEnumerator __Gen_Hotfix_Delegate825(object p0, object p1, object p2, int p3, object p4);
    /// <summary>
    /// This and the next signature take the same eight parameters and differ only in returning void
    /// or IEnumerator. A delegate's return type is part of its type, so one cannot stand in for the
    /// other. The same applies to the pairs that follow.
    /// </summary>
    [HotfixDelegate]
    public delegate void __Gen_Hotfix_Delegate826(object p0, object p1, object p2, object p3, object p4, object p5, int p6, int p7);
    [HotfixDelegate]
    public delegate global::System.Collections.IEnumerator __Gen_Hotfix_Delegate827(object p0, object p1, object p2, object p3, object p4, object p5, int p6, int p7);
    [HotfixDelegate]
    public delegate void __Gen_Hotfix_Delegate828(object p0, UInt32 p1, int p2, bool p3);
    [HotfixDelegate]
    public delegate void __Gen_Hotfix_Delegate829(object p0, object p1, object p2, object p3, object p4, bool p5, int p6, int p7);
    [HotfixDelegate]
    public delegate UnityEngine.Transform __Gen_Hotfix_Delegate83(object p0, float p1, float p2, UnityEngine.LayerMask p3);
    [HotfixDelegate]
    public delegate global::System.Collections.IEnumerator __Gen_Hotfix_Delegate830(object p0, object p1, object p2, object p3, object p4, bool p5, int p6, int p7);
    [HotfixDelegate]
    public delegate void __Gen_Hotfix_Delegate831(object p0, object p1, object p2, object p3, object p4, int p5, object p6, float p7, int p8);
    [HotfixDelegate]
    public delegate global::System.Collections.IEnumerator __Gen_Hotfix_Delegate832(object p0, object p1, object p2, object p3, object p4, int p5, object p6, float p7, int p8);
    /// <summary>
    /// Ten positional parameters, including two Vector3 values side by side. Arguments are bound by
    /// position only, so a script that swaps p4 and p5 still runs but reads each vector as the
    /// other.
    /// </summary>
    [HotfixDelegate]
    public delegate void __Gen_Hotfix_Delegate833(object p0, object p1, object p2, float p3, UnityEngine.Vector3 p4, UnityEngine.Vector3 p5, object p6, bool p7, int p8, bool p9);
    [HotfixDelegate]
    public delegate global::System.Collections.IEnumerator __Gen_Hotfix_Delegate834(object p0, object p1, object p2, float p3, UnityEngine.Vector3 p4, UnityEngine.Vector3 p5, object p6, bool p7, int p8, bool p9);
    [HotfixDelegate]
    public delegate void __Gen_Hotfix_Delegate835(object p0, object p1, object p2, UnityEngine.Vector3 p3, int p4, object p5);
    [HotfixDelegate]
    public delegate global::System.Collections.IEnumerator __Gen_Hotfix_Delegate836(object p0, object p1, object p2, UnityEngine.Vector3 p3, int p4, object p5);
    [HotfixDelegate]
    public delegate global::System.Collections.IEnumerator __Gen_Hotfix_Delegate837(object p0, object p1, int p2, object p3);
    [HotfixDelegate]
    public delegate global::PushMesInfor[] __Gen_Hotfix_Delegate838(object p0, object p1);
    [HotfixDelegate]
    public delegate global::IPushMessage __Gen_Hotfix_Delegate839(object p0);
    [HotfixDelegate]
    public delegate UnityEngine.Transform __Gen_Hotfix_Delegate84(object p0, float p1, float p2, object p3);
    [HotfixDelegate]
    public delegate void __Gen_Hotfix_Delegate840(object p0, int p1, object p2, object p3, int p4);
    [HotfixDelegate]
    public delegate void __Gen_Hotfix_Delegate841(object p0, int p1, object p2, object p3, int p4, int p5);
    [HotfixDelegate]
    public delegate void __Gen_Hotfix_Delegate842(object p0, int p1, object p2, object p3, System.DateTime p4, bool p5);
    [HotfixDelegate]
    public delegate void __Gen_Hotfix_Delegate843(object p0, object p1, object p2, UnityEngine.Vector3 p3, int p4, float p5);
    /// <summary>
    /// There is no object p0 here, so this matches a static method. The same holds for every
    /// signature whose first parameter is not an object.
    /// </summary>
    [HotfixDelegate]
    public delegate void __Gen_Hotfix_Delegate844(int p0, int p1, UInt32 p2);
    [HotfixDelegate]
    public delegate void __Gen_Hotfix_Delegate845(int p0, UInt32 p1);
    [HotfixDelegate]
    public delegate UnityEngine.GameObject __Gen_Hotfix_Delegate846(object p0, global::BindPointType p1);
    [HotfixDelegate]
    public delegate global::SystemManager __Gen_Hotfix_Delegate847();
    [HotfixDelegate]
    public delegate global::Loading __Gen_Hotfix_Delegate848();
    [HotfixDelegate]
    public delegate void __Gen_Hotfix_Delegate849(object p0, UInt32 p1, float p2, float p3);
    /// <summary>
    /// p4 is an out parameter. The script replacement gives back the Transform first and the float
    /// as a second result, and that second result is what the caller sees in p4.
    /// </summary>
    [HotfixDelegate]
    public delegate UnityEngine.Transform __Gen_Hotfix_Delegate85(object p0, float p1, float p2, object p3, out float p4);
    [HotfixDelegate]
    public delegate global::SimpleJSON.JSONNode __Gen_Hotfix_Delegate850(object p0, object p1);
    [HotfixDelegate]
    public delegate global::SimpleJSON.JSONNode __Gen_Hotfix_Delegate851(int p0);
    [HotfixDelegate]
    public delegate void __Gen_Hotfix_Delegate852(object p0, object p1, UnityEngine.AnimatorStateInfo p2, int p3);
    [HotfixDelegate]
    public delegate void __Gen_Hotfix_Delegate853(UInt32 p0, UInt32 p1);
    [HotfixDelegate]
    public delegate global::System.Collections.IEnumerator __Gen_Hotfix_Delegate854(object p0, UInt32 p1, bool p2);
    [HotfixDelegate]
    public delegate UnityEngine.Vector3 __Gen_Hotfix_Delegate855(UnityEngine.Vector3 p0, global::SceneLayer p1, float p2);
    [HotfixDelegate]
    public delegate global::System.Collections.IEnumerator __Gen_Hotfix_Delegate856(object p0, object p1, int p2, int p3, bool p4);
    [HotfixDelegate]
    public delegate global::System.Collections.IEnumerator __Gen_Hotfix_Delegate857(object p0, object p1, object p2, object p3, bool p4, object p5);
    [HotfixDelegate]
    public delegate global::WorldManager __Gen_Hotfix_Delegate858();
    [HotfixDelegate]
    public delegate global::InvGameItem __Gen_Hotfix_Delegate859(object p0);
    [HotfixDelegate]
    public delegate UnityEngine.Transform __Gen_Hotfix_Delegate86(object p0, object p1);
    [HotfixDelegate]
    public delegate global::InvGameItem __Gen_Hotfix_Delegate860(object p0, object p1);
    [HotfixDelegate]
    public delegate global::System.Collections.Generic.Dictionary<string, string[]> __Gen_Hotfix_Delegate861();
    [HotfixDelegate]
    public delegate string[] __Gen_Hotfix_Delegate862();
    [HotfixDelegate]
    public delegate string[] __Gen_Hotfix_Delegate863(object p0, object p1, object p2);
    /// <summary>
    /// The second argument arrives as one object array, not as separate values. The script must
    /// index into it, and it may be empty or null.
    /// </summary>
    [HotfixDelegate]
    public delegate string __Gen_Hotfix_Delegate864(object p0, object[] p1);
    /// <summary>
    /// This signature and the next one form a read and write pair for a UIBasicSprite.Type value:
    /// one returns it from the instance, the other takes it and returns nothing. The Flip and
    /// FillDirection pairs below follow the same shape.
    /// </summary>
    [HotfixDelegate]
    public delegate global::UIBasicSprite.Type __Gen_Hotfix_Delegate865(object p0);
    [HotfixDelegate]
    public delegate void __Gen_Hotfix_Delegate866(object p0, global::UIBasicSprite.Type p1);
    [HotfixDelegate]
    public delegate global::UIBasicSprite.Flip __Gen_Hotfix_Delegate867(object p0);
    [HotfixDelegate]
    public delegate void __Gen_Hotfix_Delegate868(object p0, global::UIBasicSprite.Flip p1);
    [HotfixDelegate]
    public delegate global::UIBasicSprite.FillDirection __Gen_Hotfix_Delegate869(object p0);
    [HotfixDelegate]
    public delegate UnityEngine.Transform __Gen_Hotfix_Delegate87(object p0, float p1, object p2);
    [HotfixDelegate]
    public delegate void __Gen_Hotfix_Delegate870(object p0, global::UIBasicSprite.FillDirection p1);
    [HotfixDelegate]
    public delegate UnityEngine.Vector4 __Gen_Hotfix_Delegate871(object p0);
    [HotfixDelegate]
    public delegate UnityEngine.Color32 __Gen_Hotfix_Delegate872(object p0);
    /// <summary>
    /// Rect is a struct, so p4 and p5 are copies. Changing them inside the script does not alter
    /// the caller's rectangles. The same holds for every Vector3, Color, LayerMask and
    /// AnimatorStateInfo parameter in this file.
    /// </summary>
    [HotfixDelegate]
    public delegate void __Gen_Hotfix_Delegate873(object p0, object p1, object p2, object p3, UnityEngine.Rect p4, UnityEngine.Rect p5);
    [HotfixDelegate]
    public delegate bool __Gen_Hotfix_Delegate874(object p0, object p1, float p2, bool p3, int p4);
    [HotfixDelegate]
    public delegate void __Gen_Hotfix_Delegate875(object p0, float p1, float p2, bool p3, int p4);
    /// <summary>
    /// Eight floats in a row followed by a Color. Because only position tells them apart, a
    /// reordered argument list still matches this delegate and silently changes which value each
    /// float carries.
    /// </summary>
    [HotfixDelegate]
    public delegate void __Gen_Hotfix_Delegate876(object p0, object p1, object p2, float p3, float p4, float p5, float p6, float p7, float p8, float p9, float p10, UnityEngine.Color p11);
    [HotfixDelegate]
    public delegate global::UIRect __Gen_Hotfix_Delegate877(object p0);
    [HotfixDelegate]
    public delegate global::UIRoot __Gen_Hotfix_Delegate878(object p0);
    [HotfixDelegate]
    public delegate UnityEngine.Vector3[] __Gen_Hotfix_Delegate879(object p0);
    /// <summary>
    /// p3 is passed by ref. The script receives the caller's current value and supplies the value
    /// to write back as a result after the Transform. If nothing is supplied, the caller cannot
    /// keep its own value unchanged through this path.
    /// </summary>
    [HotfixDelegate]
    public delegate UnityEngine.Transform __Gen_Hotfix_Delegate88(object p0, float p1, object p2, ref float p3);
    [HotfixDelegate]
    public delegate UnityEngine.Vector3[] __Gen_Hotfix_Delegate880(object p0, object p1);
    [HotfixDelegate]
    public delegate UnityEngine.Vector3 __Gen_Hotfix_Delegate881(object p0, object p1, object p2);
    [HotfixDelegate]
    public delegate void __Gen_Hotfix_Delegate882(object p0, object p1, int p2, int p3, int p4, int p5);
    [HotfixDelegate]
    public delegate global::AnimationOrTween.Direction __Gen_Hotfix_Delegate883(object p0);
    [HotfixDelegate]
    public delegate void __Gen_Hotfix_Delegate884(object p0, float p1, bool p2);
    [HotfixDelegate]
    public delegate float __Gen_Hotfix_Delegate885(object p0, float p1);
    [HotfixDelegate]
    public delegate void __Gen_Hotfix_Delegate886(object p0, object p1, int p2, int p3, object p4, bool p5);
    /// <summary>
    /// The out int sits between two inputs, so the script receives p0, p1 and p3. It returns the
    /// bool first and then the value for p2.
    /// </summary>
    [HotfixDelegate]
    public delegate bool __Gen_Hotfix_Delegate887(object p0, object p1, out int p2, int p3);
    [HotfixDelegate]
    public delegate global::LogTemplate __Gen_Hotfix_Delegate888(object p0);
    [HotfixDelegate]
    public delegate global::TemplateReward __Gen_Hotfix_Delegate889(object p0);
    [HotfixDelegate]
    public delegate void __Gen_Hotfix_Delegate89(object p0, float p1, float p2);
    [HotfixDelegate]
    public delegate void __Gen_Hotfix_Delegate890(object p0, global::System.DateTime p1);
    [HotfixDelegate]
    public delegate global::System.Collections.Generic.List<global::msg_pt_plys_ary> __Gen_Hotfix_Delegate891(object p0, int p1, object p2);
    [HotfixDelegate]
    public delegate int __Gen_Hotfix_Delegate892(object p0, object p1, Int64 p2);
    [HotfixDelegate]
    public delegate global::Cross.Variant __Gen_Hotfix_Delegate893(object p0, object p1, Int64 p2);
    [HotfixDelegate]
    public delegate void __Gen_Hotfix_Delegate894(object p0, UInt32 p1, int p2, int p3, int p4);
    [HotfixDelegate]
    public delegate void __Gen_Hotfix_Delegate895(object p0, UInt32 p1, int p2, int p3, bool p4, bool p5, int p6, UInt32 p7);
    [HotfixDelegate]
    public delegate bool __Gen_Hotfix_Delegate896(object p0, UInt32 p1, UInt32 p2, UInt32 p3, bool p4, UInt32 p5);
    [HotfixDelegate]
    public delegate bool __Gen_Hotfix_Delegate897(object p0, int p1, int p2, int p3);
    [HotfixDelegate]
    public delegate string __Gen_Hotfix_Delegate898(object p0, object p1, object p2, object p3);
    [HotfixDelegate]
    public delegate string __Gen_Hotfix_Delegate899(object p0, object p1, object p2, bool p3, bool p4);
    [HotfixDelegate]
    public delegate UInt32 __Gen_Hotfix_Delegate9(object p0, UInt32 p1, UInt32 p2, object p3);
    [HotfixDelegate]
    public delegate UnityEngine.Vector3 __Gen_Hotfix_Delegate90(object p0, UnityEngine.Vector3 p1);
    [HotfixDelegate]
    public delegate global::UIAtlas __Gen_Hotfix_Delegate900(object p0);
    [HotfixDelegate]
    public delegate global::System.Collections.Generic.List<global::ArrDescr> __Gen_Hotfix_Delegate901(object p0, object p1);
    [HotfixDelegate]
    public delegate global::AchiveTips __Gen_Hotfix_Delegate902(object p0, object p1);
    [HotfixDelegate]
    public delegate void __Gen_Hotfix_Delegate903(object p0, UInt32 p1, object p2, UInt32 p3);
    [HotfixDelegate]
    public delegate global::System.Collections.Generic.List<global::clan_listC> __Gen_Hotfix_Delegate904(object p0, object p1);
    [HotfixDelegate]
    public delegate void __Gen_Hotfix_Delegate905(object p0, UInt32 p1, object p2, bool p3);
    [HotfixDelegate]
    public delegate string __Gen_Hotfix_Delegate906(object p0, Int64 p1);
    [HotfixDelegate]
    public delegate global::clan_plysC __Gen_Hotfix_Delegate907(object p0, UInt32 p1);
    /// <summary>
    /// This and the next signature share the same parameters and differ only in returning Int64 or
    /// int. An int result covers -2147483648 to 2147483647, so a value that fits Int64 may not fit
    /// the second one.
    /// </summary>
    [HotfixDelegate]
    public delegate Int64 __Gen_Hotfix_Delegate908(Int64 p0, object p1, Int64 p2, Int64 p3);
    [HotfixDelegate]
    public delegate int __Gen_Hotfix_Delegate909(Int64 p0, object p1, Int64 p2, Int64 p3);
    [HotfixDelegate]
    public delegate bool __Gen_Hotfix_Delegate91(float p0);
    [HotfixDelegate]
    public delegate global::start_end_tm __Gen_Hotfix_Delegate910(Int64 p0, object p1, int p2, int p3);
    [HotfixDelegate]
    public delegate void __Gen_Hotfix_Delegate911(object p0, bool p1, bool p2);
    [HotfixDelegate]
    public delegate global::team_teammate __Gen_Hotfix_Delegate912(object p0);
    [HotfixDelegate]
    public delegate void __Gen_Hotfix_Delegate913(object p0, object p1, UInt32 p2, UInt32 p3, UInt32 p4, bool p5, int p6);
    [HotfixDelegate]
    public delegate void __Gen_Hotfix_Delegate914(object p0, object p1, bool p2, bool p3);
    [HotfixDelegate]
    public delegate void __Gen_Hotfix_Delegate915(UInt32 p0, int p1, int p2, bool p3, bool p4);
    [HotfixDelegate]
    public delegate global::LoginPanel __Gen_Hotfix_Delegate916();
    [HotfixDelegate]
    public delegate global::UnitySocket.Crypt __Gen_Hotfix_Delegate917(object p0, int p1, object p2, object p3);
    [HotfixDelegate]
    public delegate global::MiniMap __Gen_Hotfix_Delegate918();
    [HotfixDelegate]
    public delegate void __Gen_Hotfix_Delegate919(object p0, int p1, global::ObjectType p2, UnityEngine.Vector3 p3);
    [HotfixDelegate]
    public delegate UnityEngine.Vector3 __Gen_Hotfix_Delegate92(UnityEngine.Vector3 p0, float p1);
    [HotfixDelegate]
    public delegate void __Gen_Hotfix_Delegate920(object p0, global::MovieUgui.eMovieImgState p1);
    [HotfixDelegate]
    public delegate global::shopItem __Gen_Hotfix_Delegate921(object p0, object p1);
    [HotfixDelegate]
    public delegate bool __Gen_Hotfix_Delegate922(object p0, object p1, int p2);
    [HotfixDelegate]
    public delegate global::Cross.Variant __Gen_Hotfix_Delegate923(object p0, object p1, bool p2);
    [HotfixDelegate]
    public delegate global::System.Collections.Generic.List<global::ShopItmsInfo> __Gen_Hotfix_Delegate924(object p0, object p1, bool p2);
    [HotfixDelegate]
    public delegate global::System.Collections.Generic.List<global::ShopItmsInfo> __Gen_Hotfix_Delegate925(object p0, object p1);
    [HotfixDelegate]
    public delegate global::ShopItmsInfo __Gen_Hotfix_Delegate926(object p0, UInt32 p1);
    [HotfixDelegate]
    public delegate bool __Gen_Hotfix_Delegate927(object p0, object p1, object p2, int p3);
    [HotfixDelegate]
    public delegate void __Gen_Hotfix_Delegate928(object p0, float p1, int p2);
    [HotfixDelegate]
    public delegate global::GuiModelBag __Gen_Hotfix_Delegate929(object p0);
    [HotfixDelegate]
    public delegate float __Gen_Hotfix_Delegate93(float p0, float p1);
    [HotfixDelegate]
    public delegate global::CloakData __Gen_Hotfix_Delegate930(object p0, object p1, bool p2);
    [HotfixDelegate]
    public delegate global::AllCloakData __Gen_Hotfix_Delegate931(object p0, int p1);
    [HotfixDelegate]
    public delegate int __Gen_Hotfix_Delegate932(object p0, int p1, bool p2, bool p3);
    [HotfixDelegate]
    public delegate UnityEngine.Transform __Gen_Hotfix_Delegate933(object p0, UInt32 p1);
    [HotfixDelegate]
    public delegate global::System.Collections.Generic.List<global::CloakChildShop> __Gen_Hotfix_Delegate934(object p0, UInt32 p1);
    [HotfixDelegate]
    public delegate global::System.Collections.IEnumerator __Gen_Hotfix_Delegate935(object p0, int p1, bool p2);
    [HotfixDelegate]
    public delegate void __Gen_Hotfix_Delegate936(object p0, int p1, bool p2, object p3, object p4);
    [HotfixDelegate]
    public delegate string[] __Gen_Hotfix_Delegate937(object p0, object p1, int p2);
    [HotfixDelegate]
    public delegate string[] __Gen_Hotfix_Delegate938(object p0, object p1, UInt32 p2);
    [HotfixDelegate]
    public delegate void __Gen_Hotfix_Delegate939(object p0, object p1, object p2, object p3, object p4, object p5, int p6, int p7, int p8);
    [HotfixDelegate]
    public delegate float __Gen_Hotfix_Delegate94(float p0);
    [HotfixDelegate]
    public delegate bool __Gen_Hotfix_Delegate940(object p0, int p1, int p2, int p3, int p4);
    [HotfixDelegate]
    public delegate void __Gen_Hotfix_Delegate941(object p0, bool p1, object p2, int p3);
    [HotfixDelegate]
    public delegate bool __Gen_Hotfix_Delegate942(object p0, int p1, bool p2);
    [HotfixDelegate]
    public delegate global::System.Collections.Generic.List<global::SweepPrefab> __Gen_Hotfix_Delegate943(object p0, int p1);
    [HotfixDelegate]
    public delegate void __Gen_Hotfix_Delegate944(object p0, object p1, int p2, int p3, int p4);
    [HotfixDelegate]
    public delegate void __Gen_Hotfix_Delegate945(object p0, int p1, object p2, object p3, object p4, object p5, object p6, int p7, bool p8);
    [HotfixDelegate]
    public delegate global::CrossBossChild __Gen_Hotfix_Delegate946(object p0);
    [HotfixDelegate]
    public delegate void __Gen_Hotfix_Delegate947(object p0, global::CutsTutType p1, object p2);
    [HotfixDelegate]
    public delegate UnityEngine.Vector3 __Gen_Hotfix_Delegate948(object p0, int p1);
    [HotfixDelegate]
    public delegate void __Gen_Hotfix_Delegate949(object p0, global::CutsTutType p1);
    [HotfixDelegate]
    public delegate int __Gen_Hotfix_Delegate95(int p0);
    [HotfixDelegate]
    public delegate void __Gen_Hotfix_Delegate950(object p0, bool p1, float p2, object p3);
    /// <summary>
    /// Single is the same type as float. This signature would be identical if written with float.
    /// Both Single parameters follow the same float rules as elsewhere.
    /// </summary>
    [HotfixDelegate]
    public delegate void __Gen_Hotfix_Delegate951(object p0, object p1, Single p2, int p3, bool p4, object p5, bool p6, Single p7, object p8);
    [HotfixDelegate]
    public delegate global::exit_control __Gen_Hotfix_Delegate952();
    [HotfixDelegate]
    public delegate global::System.Collections.Generic.List<global::EquipmentItem> __Gen_Hotfix_Delegate953(object p0, bool p1);
    [HotfixDelegate]
    public delegate global::System.Collections.Generic.List<global::EquipmentItem> __Gen_Hotfix_Delegate954(object p0, int p1);
    [HotfixDelegate]
    public delegate global::System.Collections.Generic.Dictionary<string, int> __Gen_Hotfix_Delegate955(object p0, object p1, int p2);
    [HotfixDelegate]
    public delegate void __Gen_Hotfix_Delegate956(object p0, int p1, object p2, UInt32 p3);
    [HotfixDelegate]
    public delegate global::System.Collections.IEnumerator __Gen_Hotfix_Delegate957(object p0, int p1, object p2, object p3);
    [HotfixDelegate]
    public delegate void __Gen_Hotfix_Delegate958(object p0, int p1, int p2, int p3, object p4, UInt32 p5, UInt32 p6, int p7);
    [HotfixDelegate]
    public delegate void __Gen_Hotfix_Delegate959(object p0, object p1, object p2, object p3, int p4);
    [HotfixDelegate]
    public delegate float __Gen_Hotfix_Delegate96(float p0, float p1, float p2, bool p3);
    /// <summary>
    /// Double is the same type as double. A script number passed here keeps its full double
    /// precision, which float parameters in this file do not.
    /// </summary>
    [HotfixDelegate]
    public delegate void __Gen_Hotfix_Delegate960(object p0, Double p1);
    [HotfixDelegate]
    public delegate global::prog_ex __Gen_Hotfix_Delegate961(object p0, object p1, bool p2, int p3);
    [HotfixDelegate]
    public delegate void __Gen_Hotfix_Delegate962(object p0, int p1, UnityEngine.Vector3 p2);
    [HotfixDelegate]
    public delegate global::Cross.Variant __Gen_Hotfix_Delegate963(object p0, object p1, int p2, bool p3);
    [HotfixDelegate]
    public delegate void __Gen_Hotfix_Delegate964(object p0, object p1, int p2, int p3, object p4);
    [HotfixDelegate]
    public delegate void __Gen_Hotfix_Delegate965(object p0, object p1, object p2, bool p3, object p4);
    [HotfixDelegate]
    public delegate void __Gen_Hotfix_Delegate966(object p0, object p1, object p2, object p3, int p4, object p5, object p6, object p7);
    [HotfixDelegate]
    public delegate float __Gen_Hotfix_Delegate967(object p0, object p1, float p2, int p3);
    [HotfixDelegate]
    public delegate void __Gen_Hotfix_Delegate968(object p0, object p1, object p2, UInt32 p3);
    [HotfixDelegate]
    public delegate string __Gen_Hotfix_Delegate969(object p0, int p1, object p2, object p3, int p4, object p5);
    [HotfixDelegate]
    public delegate int __Gen_Hotfix_Delegate97(int p0, int p1, int p2, bool p3);
    [HotfixDelegate]
    public delegate string __Gen_Hotfix_Delegate970(object p0, int p1, int p2, object p3);
    [HotfixDelegate]
    public delegate global::System.Collections.Generic.List<global::Pad_NewServerActive.InvestMent> __Gen_Hotfix_Delegate971(object p0);
    [HotfixDelegate]
    public delegate global::NewServerActiveData[] __Gen_Hotfix_Delegate972(object p0, int p1, int p2, object p3);
    /// <summary>
    /// The result is a callback, not a value. The caller keeps the returned Action and may invoke
    /// it later, so anything it captures must still be valid at that point.
    /// </summary>
    [HotfixDelegate]
    public delegate global::System.Action __Gen_Hotfix_Delegate973(object p0, object p1, object p2, int p3, object p4, int p5);
    [HotfixDelegate]
    public delegate Int64 __Gen_Hotfix_Delegate974(object p0, Int64 p1, int p2);
    [HotfixDelegate]
    public delegate global::UISprite __Gen_Hotfix_Delegate975(object p0, int p1);
    [HotfixDelegate]
    public delegate global::msg_pro_shield __Gen_Hotfix_Delegate976(object p0);
    [HotfixDelegate]
    public delegate global::AngrySKillInfo __Gen_Hotfix_Delegate977();
    [HotfixDelegate]
    public delegate global::CloakTips __Gen_Hotfix_Delegate978();
    [HotfixDelegate]
    public delegate global::skillbooks __Gen_Hotfix_Delegate979(object p0);
    [HotfixDelegate]
    public delegate float __Gen_Hotfix_Delegate98(float p0, float p1, float p2);
    [HotfixDelegate]
    public delegate global::PlayerSkillInfo __Gen_Hotfix_Delegate980();
}

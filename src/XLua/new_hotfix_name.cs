using System;
using System.Collections.Generic;

namespace XLua
{
	/// <summary>
	/// The attribute lets xLua route a patched method through this delegate when the method's
	/// parameter list and return type match it exactly. With no parameters this shape fits only a
	/// static member that returns TaskPanel, because an instance method would pass the instance as
	/// its first argument. The file is sorted by name as text rather than by number, which is why
	/// 58 sits between 579 and 580.
	/// </summary>
	[HotfixDelegate]
	public delegate TaskPanel __Gen_Hotfix_Delegate576();

	[HotfixDelegate]
	public delegate mailPanel __Gen_Hotfix_Delegate577();

	[HotfixDelegate]
	public delegate FriendPanel __Gen_Hotfix_Delegate578();

	[HotfixDelegate]
	public delegate pad_rank __Gen_Hotfix_Delegate579();

	/// <summary>
	/// Instance methods pass the patched object as p0, and any argument of class type arrives as
	/// object. That lets methods in unrelated classes share one shape as long as their value-type
	/// arguments line up, here two ints at p2 and p3. Changing an int to uint, reordering, or
	/// adding a parameter makes a different shape that no longer matches.
	/// </summary>
	[HotfixDelegate]
	public delegate void __Gen_Hotfix_Delegate58(object p0, object p1, int p2, int p3);

	[HotfixDelegate]
	public delegate XunshouScript __Gen_Hotfix_Delegate580();

	[HotfixDelegate]
	public delegate LotteryPanel __Gen_Hotfix_Delegate581();

	[HotfixDelegate]
	public delegate Pad_Trade __Gen_Hotfix_Delegate582();

	[HotfixDelegate]
	public delegate Pad_Vip __Gen_Hotfix_Delegate583();

	[HotfixDelegate]
	public delegate FirstRecharge __Gen_Hotfix_Delegate584();

	[HotfixDelegate]
	public delegate CopyGuidePanel __Gen_Hotfix_Delegate585();

	[HotfixDelegate]
	public delegate CopyEndPanel __Gen_Hotfix_Delegate586();

	[HotfixDelegate]
	public delegate CloakConvert __Gen_Hotfix_Delegate587();

	[HotfixDelegate]
	public delegate Pad_ChoseCamp __Gen_Hotfix_Delegate588();

	[HotfixDelegate]
	public delegate UIExperienceTip __Gen_Hotfix_Delegate589();

	[HotfixDelegate]
	public delegate void __Gen_Hotfix_Delegate59(object p0, object p1, object p2, uint p3, bool p4);

	[HotfixDelegate]
	public delegate Pad_BossInfo __Gen_Hotfix_Delegate590();

	[HotfixDelegate]
	public delegate Pad_TaijiPan __Gen_Hotfix_Delegate591();

	[HotfixDelegate]
	public delegate Pad_CrossServiceHall __Gen_Hotfix_Delegate592();

	[HotfixDelegate]
	public delegate GetItmSuccess __Gen_Hotfix_Delegate593();

	[HotfixDelegate]
	public delegate Pad_GetStronger __Gen_Hotfix_Delegate594();

	[HotfixDelegate]
	public delegate Pad_QA __Gen_Hotfix_Delegate595();

	[HotfixDelegate]
	public delegate PlayCrapsPanel __Gen_Hotfix_Delegate596();

	[HotfixDelegate]
	public delegate PadSceneName __Gen_Hotfix_Delegate597();

	[HotfixDelegate]
	public delegate Pad_Sheild __Gen_Hotfix_Delegate598();

	[HotfixDelegate]
	public delegate Pad_Marry __Gen_Hotfix_Delegate599();

	/// <summary>
	/// There is no instance argument, so this serves a static method whose single argument is an
	/// object array. The replacement must return a Cross.Variant.
	/// </summary>
	[HotfixDelegate]
	public delegate Cross.Variant __Gen_Hotfix_Delegate6(object[] p0);

	[HotfixDelegate]
	public delegate void __Gen_Hotfix_Delegate60(object p0, object p1, object p2, bool p3);

	[HotfixDelegate]
	public delegate Pad_FestivalActive __Gen_Hotfix_Delegate600();

	[HotfixDelegate]
	public delegate Pad_CbAcitve __Gen_Hotfix_Delegate601();

	[HotfixDelegate]
	public delegate Pad_ChargeBack __Gen_Hotfix_Delegate602();

	/// <summary>
	/// open_window_type keeps its own type instead of becoming object because value-type arguments
	/// are not widened. The same holds for Vector3, DateTime, PopTipMsgType, SceneLayer and misline
	/// elsewhere in this file. There is no leading object argument, so this shape serves a static
	/// method.
	/// </summary>
	[HotfixDelegate]
	public delegate bool __Gen_Hotfix_Delegate603(open_window_type p0, bool p1);

	/// <summary>
	/// The object comes first and the open_window_type second, so this is an instance method. It
	/// cannot share a delegate with the static shape of 603 even though both take the same enum.
	/// </summary>
	[HotfixDelegate]
	public delegate UnityEngine.GameObject __Gen_Hotfix_Delegate604(object p0, open_window_type p1);

	[HotfixDelegate]
	public delegate UIAtlas __Gen_Hotfix_Delegate605(object p0, object p1);

	/// <summary>
	/// Compare this with 607. Here the object sits at p5 with two floats before it; in 607 it sits
	/// at p4 with one float before it, and 607 returns IEnumerator. Argument order and return type
	/// are both part of the match, so neither delegate can serve a method of the other shape.
	/// </summary>
	[HotfixDelegate]
	public delegate void __Gen_Hotfix_Delegate606(object p0, object p1, int p2, float p3, float p4, object p5, float p6, float p7, bool p8, bool p9);

	/// <summary>
	/// The replacement has to return an enumerator object rather than do the work itself, since the
	/// caller receives the IEnumerator and decides when to step through it.
	/// </summary>
	[HotfixDelegate]
	public delegate System.Collections.IEnumerator __Gen_Hotfix_Delegate607(object p0, object p1, int p2, float p3, object p4, float p5, float p6, float p7, bool p8, bool p9);

	[HotfixDelegate]
	public delegate void __Gen_Hotfix_Delegate608(object p0, float p1, float p2, float p3, float p4, float p5);

	/// <summary>
	/// Return types are never widened to object. A replacement for a method of this shape has to
	/// hand back a List&lt;msg_ach&gt; or null.
	/// </summary>
	[HotfixDelegate]
	public delegate System.Collections.Generic.List<msg_ach> __Gen_Hotfix_Delegate609(object p0);

	[HotfixDelegate]
	public delegate System.Collections.IEnumerator __Gen_Hotfix_Delegate61(object p0, object p1, object p2);

	[HotfixDelegate]
	public delegate msg_ach __Gen_Hotfix_Delegate610(object p0, int p1);

	[HotfixDelegate]
	public delegate System.Collections.Generic.List<msg_curr> __Gen_Hotfix_Delegate611(object p0);

	[HotfixDelegate]
	public delegate msg_curr __Gen_Hotfix_Delegate612(object p0, int p1);

	[HotfixDelegate]
	public delegate System.Collections.Generic.List<msg_achives> __Gen_Hotfix_Delegate613(object p0);

	/// <summary>
	/// Signedness is part of the signature. Three uints here do not match a method taking int and
	/// uint, which needs 668 instead.
	/// </summary>
	[HotfixDelegate]
	public delegate bool __Gen_Hotfix_Delegate614(object p0, uint p1, uint p2, uint p3);

	[HotfixDelegate]
	public delegate re_obj_class __Gen_Hotfix_Delegate615(object p0, int p1);

	[HotfixDelegate]
	public delegate tar __Gen_Hotfix_Delegate616(object p0, uint p1, object p2);

	[HotfixDelegate]
	public delegate System.Collections.Generic.List<first_mode> __Gen_Hotfix_Delegate617(object p0, uint p1, uint p2, int p3);

	[HotfixDelegate]
	public delegate System.Collections.Generic.List<first_mode> __Gen_Hotfix_Delegate618(object p0, uint p1, object p2, uint p3, int p4);

	[HotfixDelegate]
	public delegate System.Collections.Generic.List<first_mode> __Gen_Hotfix_Delegate619(object p0, uint p1, uint p2, bool p3);

	[HotfixDelegate]
	public delegate string __Gen_Hotfix_Delegate62(object p0, object p1, uint p2, bool p3);

	[HotfixDelegate]
	public delegate System.Collections.Generic.List<first_mode> __Gen_Hotfix_Delegate620(object p0, object p1, object p2, uint p3);

	[HotfixDelegate]
	public delegate act_tm_str __Gen_Hotfix_Delegate621(object p0, object p1);

	[HotfixDelegate]
	public delegate awdacts __Gen_Hotfix_Delegate622(object p0, uint p1, object p2);

	[HotfixDelegate]
	public delegate re_obj_class __Gen_Hotfix_Delegate623(object p0, object p1, object p2, object p3);

	[HotfixDelegate]
	public delegate void __Gen_Hotfix_Delegate624(object p0, int p1, uint p2, uint p3);

	/// <summary>
	/// The long is kept as a 64-bit value. A method with an int in this position would need a
	/// different delegate.
	/// </summary>
	[HotfixDelegate]
	public delegate void __Gen_Hotfix_Delegate625(object p0, long p1);

	[HotfixDelegate]
	public delegate NetSocket.Request.s2c_arena __Gen_Hotfix_Delegate626(object p0, uint p1);

	[HotfixDelegate]
	public delegate NetSocket.Request.s2c_award_res __Gen_Hotfix_Delegate627(object p0);

	[HotfixDelegate]
	public delegate int __Gen_Hotfix_Delegate628(object p0, bool p1);

	[HotfixDelegate]
	public delegate System.Collections.Generic.List<msg_buddy> __Gen_Hotfix_Delegate629(object p0, uint p1);

	[HotfixDelegate]
	public delegate string __Gen_Hotfix_Delegate63(object p0, object p1, int p2);

	[HotfixDelegate]
	public delegate System.Collections.Generic.List<msg_buddy> __Gen_Hotfix_Delegate630(object p0);

	[HotfixDelegate]
	public delegate bool __Gen_Hotfix_Delegate631(object p0, int p1, object p2);

	[HotfixDelegate]
	public delegate System.Collections.Generic.List<msg_buddy> __Gen_Hotfix_Delegate632(object p0, object p1);

	[HotfixDelegate]
	public delegate System.Collections.Generic.List<msg_tpawds> __Gen_Hotfix_Delegate633(object p0);

	[HotfixDelegate]
	public delegate msg_tpawds __Gen_Hotfix_Delegate634(object p0, uint p1);

	[HotfixDelegate]
	public delegate msg_cards __Gen_Hotfix_Delegate635(object p0, uint p1);

	[HotfixDelegate]
	public delegate System.Collections.Generic.List<string> __Gen_Hotfix_Delegate636(object p0, uint p1);

	[HotfixDelegate]
	public delegate bool __Gen_Hotfix_Delegate637(object p0, uint p1, object p2);

	[HotfixDelegate]
	public delegate msg_cards __Gen_Hotfix_Delegate638(object p0, object p1);

	[HotfixDelegate]
	public delegate System.Collections.Generic.List<msg_cards> __Gen_Hotfix_Delegate639(object p0, object p1);

	[HotfixDelegate]
	public delegate UnityEngine.Transform __Gen_Hotfix_Delegate64(object p0, int p1);

	[HotfixDelegate]
	public delegate charge_first __Gen_Hotfix_Delegate640(object p0);

	[HotfixDelegate]
	public delegate day_charge_cumulate __Gen_Hotfix_Delegate641(object p0);

	[HotfixDelegate]
	public delegate System.Collections.Generic.List<msg_cards> __Gen_Hotfix_Delegate642(object p0);

	[HotfixDelegate]
	public delegate _kf_charge_cumulate __Gen_Hotfix_Delegate643(object p0);

	[HotfixDelegate]
	public delegate consume_cumulate __Gen_Hotfix_Delegate644(object p0);

	[HotfixDelegate]
	public delegate time_consume_cumulate __Gen_Hotfix_Delegate645(object p0);

	[HotfixDelegate]
	public delegate day_consume_cumulate __Gen_Hotfix_Delegate646(object p0);

	[HotfixDelegate]
	public delegate long __Gen_Hotfix_Delegate647(object p0, object p1);

	/// <summary>
	/// A static method taking and returning uint. It has no instance argument, so it cannot stand
	/// in for an instance method with a single uint argument.
	/// </summary>
	[HotfixDelegate]
	public delegate uint __Gen_Hotfix_Delegate648(uint p0);

	[HotfixDelegate]
	public delegate System.Collections.Generic.List<msg_noretbndyb> __Gen_Hotfix_Delegate649(object p0, uint p1);

	[HotfixDelegate]
	public delegate void __Gen_Hotfix_Delegate65(object p0, object p1, int p2, UnityEngine.Vector3 p3, bool p4, bool p5, object p6);

	[HotfixDelegate]
	public delegate uint[] __Gen_Hotfix_Delegate650(object p0, object p1);

	[HotfixDelegate]
	public delegate System.Collections.Generic.List<NetSocket.Request.s2c_chat_msg> __Gen_Hotfix_Delegate651(object p0);

	[HotfixDelegate]
	public delegate System.Collections.Generic.List<RemberMessage> __Gen_Hotfix_Delegate652(object p0);

	[HotfixDelegate]
	public delegate void __Gen_Hotfix_Delegate653(object p0, uint p1, object p2, uint p3, bool p4, uint p5, object p6);

	[HotfixDelegate]
	public delegate System.Collections.Generic.List<RoleInfo> __Gen_Hotfix_Delegate654(object p0);

	[HotfixDelegate]
	public delegate System.Collections.Generic.List<int> __Gen_Hotfix_Delegate655(object p0, object p1);

	[HotfixDelegate]
	public delegate void __Gen_Hotfix_Delegate656(object p0, object p1, uint p2, object p3);

	[HotfixDelegate]
	public delegate void __Gen_Hotfix_Delegate657(object p0, uint p1, object p2, object p3);

	[HotfixDelegate]
	public delegate void __Gen_Hotfix_Delegate658(object p0, uint p1, uint p2, uint p3, bool p4);

	[HotfixDelegate]
	public delegate void __Gen_Hotfix_Delegate659(object p0, object p1, PopTipMsgType p2);

	[HotfixDelegate]
	public delegate string __Gen_Hotfix_Delegate66(object p0, int p1);

	[HotfixDelegate]
	public delegate day_recordC __Gen_Hotfix_Delegate660(object p0);

	[HotfixDelegate]
	public delegate self_clan_infoC __Gen_Hotfix_Delegate661(object p0);

	[HotfixDelegate]
	public delegate clan_base_info __Gen_Hotfix_Delegate662(object p0);

	[HotfixDelegate]
	public delegate NetSocket.Request.s2c_dmis_res __Gen_Hotfix_Delegate663(object p0);

	[HotfixDelegate]
	public delegate System.Collections.Generic.List<education> __Gen_Hotfix_Delegate664(object p0);

	[HotfixDelegate]
	public delegate education __Gen_Hotfix_Delegate665(object p0, int p1);

	[HotfixDelegate]
	public delegate void __Gen_Hotfix_Delegate666(object p0, uint p1, uint p2, uint p3, uint p4, bool p5);

	[HotfixDelegate]
	public delegate BagItem __Gen_Hotfix_Delegate667(object p0, object p1, uint p2, object p3, uint p4);

	/// <summary>
	/// Unlike 614, p1 here is a signed int followed by a uint. The two shapes are not
	/// interchangeable.
	/// </summary>
	[HotfixDelegate]
	public delegate bool __Gen_Hotfix_Delegate668(object p0, int p1, uint p2);

	[HotfixDelegate]
	public delegate void __Gen_Hotfix_Delegate669(object p0, uint p1, object p2, int p3);

	/// <summary>
	/// Vector3 is passed by value with its own type. The instance comes first, followed by the
	/// vector and a bool.
	/// </summary>
	[HotfixDelegate]
	public delegate void __Gen_Hotfix_Delegate67(object p0, UnityEngine.Vector3 p1, bool p2);

	[HotfixDelegate]
	public delegate System.Collections.Generic.List<dropItem> __Gen_Hotfix_Delegate670(object p0);

	[HotfixDelegate]
	public delegate System.Collections.Generic.List<dropItem> __Gen_Hotfix_Delegate671(object p0, uint p1, int p2, object p3);

	[HotfixDelegate]
	public delegate dropItem __Gen_Hotfix_Delegate672(object p0, uint p1, int p2, object p3);

	[HotfixDelegate]
	public delegate dropItem __Gen_Hotfix_Delegate673(object p0, uint p1);

	[HotfixDelegate]
	public delegate void __Gen_Hotfix_Delegate674(object p0, uint p1, uint p2, uint p3, int p4);

	[HotfixDelegate]
	public delegate System.Collections.Generic.List<kf_info> __Gen_Hotfix_Delegate675(object p0);

	[HotfixDelegate]
	public delegate string __Gen_Hotfix_Delegate676(object p0, uint p1, bool p2);

	[HotfixDelegate]
	public delegate void __Gen_Hotfix_Delegate677(object p0, uint p1, object p2, int p3, int p4, bool p5);

	[HotfixDelegate]
	public delegate void __Gen_Hotfix_Delegate678(object p0, object p1, object p2, int p3, object p4);

	[HotfixDelegate]
	public delegate msg_lvls_info __Gen_Hotfix_Delegate679(object p0, uint p1);

	[HotfixDelegate]
	public delegate void __Gen_Hotfix_Delegate68(object p0, object p1, bool p2);

	/// <summary>
	/// The dictionary key type is part of the return type. Dictionary&lt;int, msg_lvls_info&gt; and
	/// Dictionary&lt;uint, ...&gt; are different shapes.
	/// </summary>
	[HotfixDelegate]
	public delegate System.Collections.Generic.Dictionary<int, msg_lvls_info> __Gen_Hotfix_Delegate680(object p0);

	[HotfixDelegate]
	public delegate System.Collections.Generic.List<Cross.Variant> __Gen_Hotfix_Delegate681(object p0, uint p1, int p2, int p3);

	[HotfixDelegate]
	public delegate NetSocket.Request.s2c_get_lvlmis_res __Gen_Hotfix_Delegate682(object p0);

	[HotfixDelegate]
	public delegate NetSocket.Request.s2c_enter_lvl_res __Gen_Hotfix_Delegate683(object p0);

	/// <summary>
	/// Nine parameters with ints, uints and bools interleaved. Each position has to match exactly,
	/// so a method that swaps any two of them cannot use this shape.
	/// </summary>
	[HotfixDelegate]
	public delegate void __Gen_Hotfix_Delegate684(object p0, uint p1, uint p2, int p3, bool p4, int p5, bool p6, int p7, uint p8);

	[HotfixDelegate]
	public delegate void __Gen_Hotfix_Delegate685(object p0, uint p1, int p2, int p3, uint p4);

	[HotfixDelegate]
	public delegate void __Gen_Hotfix_Delegate686(object p0, uint p1, uint p2, bool p3, uint p4, bool p5, uint p6);

	[HotfixDelegate]
	public delegate void __Gen_Hotfix_Delegate687(object p0, uint p1, bool p2, bool p3);

	[HotfixDelegate]
	public delegate void __Gen_Hotfix_Delegate688(object p0, uint p1, uint p2, int p3, uint p4, bool p5);

	[HotfixDelegate]
	public delegate msg_lvls __Gen_Hotfix_Delegate689(object p0, uint p1);

	[HotfixDelegate]
	public delegate void __Gen_Hotfix_Delegate69(object p0, object p1, object p2, float p3);

	[HotfixDelegate]
	public delegate msg_clanter_office_awd __Gen_Hotfix_Delegate690(object p0, uint p1, int p2);

	[HotfixDelegate]
	public delegate msg_buildhp __Gen_Hotfix_Delegate691(object p0, uint p1);

	[HotfixDelegate]
	public delegate System.Collections.Generic.List<uint> __Gen_Hotfix_Delegate692(object p0, uint p1);

	[HotfixDelegate]
	public delegate NetSocket.Request.s2c_clanter_res __Gen_Hotfix_Delegate693(object p0, uint p1, object p2);

	[HotfixDelegate]
	public delegate void __Gen_Hotfix_Delegate694(object p0, uint p1, uint p2, uint p3, object p4, uint p5);

	[HotfixDelegate]
	public delegate System.Collections.Generic.List<kmtrigs> __Gen_Hotfix_Delegate695(object p0);

	[HotfixDelegate]
	public delegate System.Collections.Generic.List<msg_pvipinfo_board> __Gen_Hotfix_Delegate696(object p0);

	[HotfixDelegate]
	public delegate sideclan __Gen_Hotfix_Delegate697(object p0, int p1);

	[HotfixDelegate]
	public delegate msg_lvlshare __Gen_Hotfix_Delegate698(object p0, uint p1);

	[HotfixDelegate]
	public delegate long __Gen_Hotfix_Delegate699(object p0, int p1);

	[HotfixDelegate]
	public delegate string __Gen_Hotfix_Delegate7(object p0);

	[HotfixDelegate]
	public delegate void __Gen_Hotfix_Delegate70(object p0, int p1, object p2, float p3);

	[HotfixDelegate]
	public delegate Cross.Variant __Gen_Hotfix_Delegate700(object p0, uint p1, bool p2);

	[HotfixDelegate]
	public delegate void __Gen_Hotfix_Delegate701(object p0, int p1, bool p2, int p3);

	[HotfixDelegate]
	public delegate void __Gen_Hotfix_Delegate702(object p0, int p1, int p2, uint p3);

	[HotfixDelegate]
	public delegate sellItemInfo __Gen_Hotfix_Delegate703(object p0, object p1);

	[HotfixDelegate]
	public delegate System.Collections.Generic.List<sellItemInfo> __Gen_Hotfix_Delegate704(object p0);

	[HotfixDelegate]
	public delegate System.Collections.Generic.List<ItemInfo> __Gen_Hotfix_Delegate705(object p0, object p1);

	[HotfixDelegate]
	public delegate NetSocket.Request.auc_itm __Gen_Hotfix_Delegate706(object p0, object p1, uint p2);

	[HotfixDelegate]
	public delegate System.Collections.Generic.List<NetSocket.Request.auc_itm> __Gen_Hotfix_Delegate707(object p0, object p1);

	[HotfixDelegate]
	public delegate NetSocket.Request.c2s_get_ply_auc_list __Gen_Hotfix_Delegate708(object p0, object p1, object p2);

	[HotfixDelegate]
	public delegate System.Collections.Generic.List<Cross.Variant> __Gen_Hotfix_Delegate709(object p0, object p1, object p2, uint p3, bool p4, int p5);

	[HotfixDelegate]
	public delegate string __Gen_Hotfix_Delegate71(object p0, object p1);

	[HotfixDelegate]
	public delegate void __Gen_Hotfix_Delegate710(object p0, uint p1, bool p2, uint p3, uint p4);

	[HotfixDelegate]
	public delegate void __Gen_Hotfix_Delegate711(object p0, uint p1, uint p2, bool p3, uint p4);

	[HotfixDelegate]
	public delegate System.Collections.Generic.List<msg_marry_marryeqp> __Gen_Hotfix_Delegate712(object p0);

	[HotfixDelegate]
	public delegate msg_marry_mate __Gen_Hotfix_Delegate713(object p0);

	[HotfixDelegate]
	public delegate NetSocket.Request.s2c_marry_res __Gen_Hotfix_Delegate714(object p0);

	[HotfixDelegate]
	public delegate System.Collections.Generic.List<msg_marry_marry_levels> __Gen_Hotfix_Delegate715(object p0);

	[HotfixDelegate]
	public delegate Cross.Variant __Gen_Hotfix_Delegate716(object p0, uint p1, int p2, object p3);

	/// <summary>
	/// misline stays typed because it is a value type. Passing it as object would change the shape,
	/// and this delegate would then no longer match.
	/// </summary>
	[HotfixDelegate]
	public delegate int __Gen_Hotfix_Delegate717(object p0, misline p1);

	[HotfixDelegate]
	public delegate System.Collections.Generic.List<killmons> __Gen_Hotfix_Delegate718(object p0);

	[HotfixDelegate]
	public delegate NetSocket.Request.s2c_ply_msg __Gen_Hotfix_Delegate719(object p0);

	/// <summary>
	/// No parameters and a string result, so this serves only a static member.
	/// </summary>
	[HotfixDelegate]
	public delegate string __Gen_Hotfix_Delegate72();

	[HotfixDelegate]
	public delegate System.Collections.Generic.List<kf_act_info> __Gen_Hotfix_Delegate720(object p0);

	[HotfixDelegate]
	public delegate int __Gen_Hotfix_Delegate721(object p0, int p1, int p2, object p3);

	[HotfixDelegate]
	public delegate bool __Gen_Hotfix_Delegate722(object p0, object p1, uint p2);

	[HotfixDelegate]
	public delegate NetSocket.Request.s2c_get_ract_res __Gen_Hotfix_Delegate723(object p0, object p1);

	[HotfixDelegate]
	public delegate System.Collections.Generic.List<awdacts> __Gen_Hotfix_Delegate724(object p0, object p1);

	[HotfixDelegate]
	public delegate awdacts __Gen_Hotfix_Delegate725(object p0, uint p1);

	[HotfixDelegate]
	public delegate bool __Gen_Hotfix_Delegate726(object p0, uint p1, object p2, object p3);

	[HotfixDelegate]
	public delegate csract __Gen_Hotfix_Delegate727(object p0, uint p1);

	[HotfixDelegate]
	public delegate NetSocket.Request.s2c_get_ract_res __Gen_Hotfix_Delegate728(object p0, uint p1);

	[HotfixDelegate]
	public delegate int __Gen_Hotfix_Delegate729(object p0, int p1, uint p2);

	[HotfixDelegate]
	public delegate long __Gen_Hotfix_Delegate73(object p0);

	[HotfixDelegate]
	public delegate string __Gen_Hotfix_Delegate730(object p0, uint p1, object p2);

	[HotfixDelegate]
	public delegate third_mode __Gen_Hotfix_Delegate731(object p0, int p1, object p2);

	[HotfixDelegate]
	public delegate ybract __Gen_Hotfix_Delegate732(object p0, int p1);

	[HotfixDelegate]
	public delegate msg_data_lst __Gen_Hotfix_Delegate733(object p0);

	[HotfixDelegate]
	public delegate int __Gen_Hotfix_Delegate734(object p0, uint p1, int p2);

	[HotfixDelegate]
	public delegate item_can_buy __Gen_Hotfix_Delegate735(object p0);

	[HotfixDelegate]
	public delegate int __Gen_Hotfix_Delegate736(object p0, object p1, int p2);

	[HotfixDelegate]
	public delegate msg_k_boss __Gen_Hotfix_Delegate737(object p0, uint p1);

	/// <summary>
	/// The key here is uint, unlike the int key in 680. A method returning one cannot be served by
	/// the delegate for the other.
	/// </summary>
	[HotfixDelegate]
	public delegate System.Collections.Generic.Dictionary<uint, msg_k_boss> __Gen_Hotfix_Delegate738(object p0);

	[HotfixDelegate]
	public delegate void __Gen_Hotfix_Delegate739(object p0, uint p1, uint p2, object p3, object p4);

	/// <summary>
	/// Static, because there is no leading object argument. A uint and a bool in this order are
	/// required.
	/// </summary>
	[HotfixDelegate]
	public delegate string __Gen_Hotfix_Delegate74(uint p0, bool p1);

	[HotfixDelegate]
	public delegate float __Gen_Hotfix_Delegate740(object p0, int p1);

	[HotfixDelegate]
	public delegate curr_feed_back __Gen_Hotfix_Delegate741(object p0);

	[HotfixDelegate]
	public delegate System.Collections.Generic.List<msg_app_act> __Gen_Hotfix_Delegate742(object p0);

	[HotfixDelegate]
	public delegate System.Collections.Generic.List<msg_nob_break> __Gen_Hotfix_Delegate743(object p0);

	[HotfixDelegate]
	public delegate System.Collections.Generic.List<msg_php_itm> __Gen_Hotfix_Delegate744(object p0, object p1, uint p2);

	[HotfixDelegate]
	public delegate System.Collections.Generic.List<msg_php_itm> __Gen_Hotfix_Delegate745(object p0, object p1);

	[HotfixDelegate]
	public delegate NetSocket.Request.s2c_get_rank_info_res __Gen_Hotfix_Delegate746(object p0);

	[HotfixDelegate]
	public delegate System.Collections.Generic.Dictionary<uint, skillbooks> __Gen_Hotfix_Delegate747(object p0);

	[HotfixDelegate]
	public delegate System.Collections.Generic.Dictionary<uint, skillsInfo> __Gen_Hotfix_Delegate748(object p0);

	[HotfixDelegate]
	public delegate System.Collections.Generic.Dictionary<uint, eqp_add_skill_lvl> __Gen_Hotfix_Delegate749(object p0);

	[HotfixDelegate]
	public delegate object __Gen_Hotfix_Delegate75(object p0, int p1, object p2, bool p3);

	/// <summary>
	/// The return type is declared as object, so any reference result the replacement gives back
	/// must be castable to the patched method's actual return type.
	/// </summary>
	[HotfixDelegate]
	public delegate System.Collections.Generic.Dictionary<uint, stone_add_skill_lvl> __Gen_Hotfix_Delegate750(object p0);

	[HotfixDelegate]
	public delegate System.Collections.Generic.Dictionary<uint, baseSkillInfo> __Gen_Hotfix_Delegate751(object p0);

	[HotfixDelegate]
	public delegate System.Collections.Generic.List<skillsInfo> __Gen_Hotfix_Delegate752(object p0);

	[HotfixDelegate]
	public delegate skillsInfo __Gen_Hotfix_Delegate753(object p0, uint p1);

	[HotfixDelegate]
	public delegate skillbooks __Gen_Hotfix_Delegate754(object p0, uint p1);

	[HotfixDelegate]
	public delegate System.Collections.Generic.Dictionary<uint, uint> __Gen_Hotfix_Delegate755(object p0);

	[HotfixDelegate]
	public delegate void __Gen_Hotfix_Delegate756(object p0, bool p1, bool p2, float p3, float p4, int p5);

	[HotfixDelegate]
	public delegate System.Collections.Generic.List<team_teammate> __Gen_Hotfix_Delegate757(object p0);

	[HotfixDelegate]
	public delegate System.Collections.Generic.List<team_join_reqs> __Gen_Hotfix_Delegate758(object p0);

	[HotfixDelegate]
	public delegate NetSocket.Request.s2c_room_operate_res __Gen_Hotfix_Delegate759(object p0);

	/// <summary>
	/// Like 75, this returns object. Its bool and int arguments keep their types while the
	/// class-typed arguments between them arrive as object.
	/// </summary>
	[HotfixDelegate]
	public delegate object __Gen_Hotfix_Delegate76(object p0, bool p1, bool p2, int p3, object p4, bool p5);

	[HotfixDelegate]
	public delegate RoleInfo __Gen_Hotfix_Delegate760(object p0, int p1);

	[HotfixDelegate]
	public delegate void __Gen_Hotfix_Delegate761(object p0, uint p1, object p2, int p3, int p4);

	[HotfixDelegate]
	public delegate void __Gen_Hotfix_Delegate762(object p0, uint p1, uint p2, uint p3, object p4);

	[HotfixDelegate]
	public delegate trade_limit_info __Gen_Hotfix_Delegate763(object p0);

	[HotfixDelegate]
	public delegate pvip_data __Gen_Hotfix_Delegate764(object p0);

	[HotfixDelegate]
	public delegate System.Collections.Generic.List<boss_spawn> __Gen_Hotfix_Delegate765(object p0);

	[HotfixDelegate]
	public delegate boss_spawn __Gen_Hotfix_Delegate766(object p0, uint p1);

	[HotfixDelegate]
	public delegate NetSocket.Request.s2c_line_info_res __Gen_Hotfix_Delegate767(object p0);

	[HotfixDelegate]
	public delegate void __Gen_Hotfix_Delegate768(object p0, SceneLayer p1);

	/// <summary>
	/// This and the delegates through 778 take no arguments and return one manager type each, so
	/// each serves a static member of that type. A separate delegate is needed per return type
	/// because return types are not widened.
	/// </summary>
	[HotfixDelegate]
	public delegate GameManager __Gen_Hotfix_Delegate769();

	/// <summary>
	/// A static method whose only argument is a DateTime, passed by value with its own type rather
	/// than as object.
	/// </summary>
	[HotfixDelegate]
	public delegate double __Gen_Hotfix_Delegate77(System.DateTime p0);

	[HotfixDelegate]
	public delegate AssetBundles.AssetBundleManagerNew __Gen_Hotfix_Delegate770();

	[HotfixDelegate]
	public delegate Audio.AudioManager __Gen_Hotfix_Delegate771();

	[HotfixDelegate]
	public delegate ParticleManager __Gen_Hotfix_Delegate772();

	[HotfixDelegate]
	public delegate ObjectCacheManager __Gen_Hotfix_Delegate773();

	[HotfixDelegate]
	public delegate CutSceneManager __Gen_Hotfix_Delegate774();

	[HotfixDelegate]
	public delegate LuaBindingManager __Gen_Hotfix_Delegate775();

	[HotfixDelegate]
	public delegate LuaMapMgr __Gen_Hotfix_Delegate776();

	[HotfixDelegate]
	public delegate TerrainWorldManager __Gen_Hotfix_Delegate777();

	[HotfixDelegate]
	public delegate MovieUgui __Gen_Hotfix_Delegate778();

	[HotfixDelegate]
	public delegate void __Gen_Hotfix_Delegate779(object p0, object p1, float p2, int p3, int p4, bool p5);

	/// <summary>
	/// Eight parameters: the instance followed by seven ints. A method with any other count or type
	/// in these positions needs its own delegate.
	/// </summary>
	[HotfixDelegate]
	public delegate int __Gen_Hotfix_Delegate78(object p0, int p1, int p2, int p3, int p4, int p5, int p6, int p7);

	[HotfixDelegate]
	public delegate LvlResInfo __Gen_Hotfix_Delegate780(object p0);

	/// <summary>
	/// This returns ObjectCacheManager like 773 but takes an instance first. The static and
	/// instance forms need one delegate each.
	/// </summary>
	[HotfixDelegate]
	public delegate ObjectCacheManager __Gen_Hotfix_Delegate781(object p0);

	/// <summary>
	/// This is the instance counterpart of 770, separate for the same reason as 781.
	/// </summary>
	[HotfixDelegate]
	public delegate AssetBundles.AssetBundleManagerNew __Gen_Hotfix_Delegate782(object p0);
}

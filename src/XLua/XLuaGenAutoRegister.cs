using UnityEngine;
using System;
using System.Collections.Generic;


namespace XLua
{
/// <summary>
/// Each delegate below is one callable shape for replacing a method from Lua: a return type plus a
/// parameter list, and the match must be exact. A parameter typed object takes any reference, so
/// one delegate can serve every method whose signatures differ only in class-typed parameters.
/// Value types, enums, structs, arrays and ref parameters keep their exact types here and need a
/// delegate of their own. Changing a return type, a parameter type or the parameter count leaves
/// every method using that shape without a match. Declarations follow the text order of their
/// names, so 17 sits between 169 and 170, and the number says nothing about order or meaning.
/// </summary>
[HotfixDelegate]
public delegate bool __Gen_Hotfix_Delegate169(object p0, int p1);
[HotfixDelegate]
public delegate void __Gen_Hotfix_Delegate17(object p0, object p1, object p2, uint p3, object p4);
[HotfixDelegate]
public delegate System.Collections.Generic.List<Cross.Variant> __Gen_Hotfix_Delegate170(object p0, uint p1, uint p2, uint p3, object p4);
[HotfixDelegate]
public delegate bool __Gen_Hotfix_Delegate171(object p0, uint p1, uint p2, int p3);
[HotfixDelegate]
public delegate void __Gen_Hotfix_Delegate172(object p0, int p1, int p2, int p3);
[HotfixDelegate]
public delegate int __Gen_Hotfix_Delegate173(object p0, object p1, object p2);
[HotfixDelegate]
public delegate string[] __Gen_Hotfix_Delegate174(object p0, int p1, int p2);
[HotfixDelegate]
public delegate System.Collections.Generic.List<Cross.Variant> __Gen_Hotfix_Delegate175(object p0, int p1, bool p2, bool p3);
[HotfixDelegate]
public delegate System.Collections.Generic.List<Cross.Variant> __Gen_Hotfix_Delegate176(object p0);
[HotfixDelegate]
public delegate bool __Gen_Hotfix_Delegate177(object p0, uint p1, uint p2);
[HotfixDelegate]
public delegate Cross.Variant __Gen_Hotfix_Delegate178(object p0, uint p1, uint p2, uint p3);
[HotfixDelegate]
public delegate int __Gen_Hotfix_Delegate179(object p0, int p1, int p2, int p3);
/// <summary>
/// All three parameters are object, so this shape covers any void method whose parameters are all
/// class-typed. That includes an instance method with two such arguments, where the instance
/// arrives in p0.
/// </summary>
[HotfixDelegate]
public delegate void __Gen_Hotfix_Delegate18(object p0, object p1, object p2);
[HotfixDelegate]
public delegate System.Collections.Generic.List<int> __Gen_Hotfix_Delegate180(object p0, int p1, int p2);
[HotfixDelegate]
public delegate System.Collections.Generic.List<float> __Gen_Hotfix_Delegate181(object p0, uint p1);
[HotfixDelegate]
public delegate bool __Gen_Hotfix_Delegate182(object p0, uint p1, int p2);
[HotfixDelegate]
public delegate Cross.Variant __Gen_Hotfix_Delegate183(object p0, int p1, uint p2);
[HotfixDelegate]
public delegate Cross.Variant __Gen_Hotfix_Delegate184(object p0, object p1, uint p2, int p3);
[HotfixDelegate]
public delegate uint __Gen_Hotfix_Delegate185(object p0);
[HotfixDelegate]
public delegate System.Collections.Generic.List<Cross.Variant> __Gen_Hotfix_Delegate186(object p0, uint p1, int p2, uint p3);
[HotfixDelegate]
public delegate System.Collections.Generic.Dictionary<int, int> __Gen_Hotfix_Delegate187(object p0);
[HotfixDelegate]
public delegate System.Collections.Generic.List<string> __Gen_Hotfix_Delegate188(object p0);
[HotfixDelegate]
public delegate System.Collections.Generic.List<uint> __Gen_Hotfix_Delegate189(object p0);
[HotfixDelegate]
public delegate System.Collections.Generic.IEnumerator<UnityEngine.WWW> __Gen_Hotfix_Delegate19(object p0, object p1, object p2, object p3, object p4, bool p5, bool p6, object p7, bool p8, object p9);
[HotfixDelegate]
public delegate uint __Gen_Hotfix_Delegate190(object p0, uint p1, uint p2);
[HotfixDelegate]
public delegate Cross.Variant __Gen_Hotfix_Delegate191(object p0, int p1, int p2, int p3);
[HotfixDelegate]
public delegate Cross.Variant __Gen_Hotfix_Delegate192(object p0, uint p1, object p2);
[HotfixDelegate]
public delegate NpcData __Gen_Hotfix_Delegate193(object p0, int p1);
[HotfixDelegate]
public delegate BaseModelTemplate __Gen_Hotfix_Delegate194(object p0, int p1);
[HotfixDelegate]
public delegate PlayerAndEquipModel __Gen_Hotfix_Delegate195(object p0, int p1);
[HotfixDelegate]
public delegate byte[] __Gen_Hotfix_Delegate196(object p0, object p1);
[HotfixDelegate]
public delegate ArtRes __Gen_Hotfix_Delegate197(object p0, object p1);
[HotfixDelegate]
public delegate SkillTemplate __Gen_Hotfix_Delegate198(object p0, int p1);
[HotfixDelegate]
public delegate Skill __Gen_Hotfix_Delegate199(object p0, int p1);
/// <summary>
/// With no parameters at all, this shape fits only a static member taking no arguments. Under xLua
/// an instance method always brings its instance in as p0.
/// </summary>
[HotfixDelegate]
public delegate DebugTrace __Gen_Hotfix_Delegate2();
[HotfixDelegate]
public delegate System.Collections.Generic.IEnumerator<UnityEngine.WWW> __Gen_Hotfix_Delegate20(object p0, object p1, object p2, object p3, bool p4, bool p5, object p6);
[HotfixDelegate]
public delegate SkillDamageShowConfig __Gen_Hotfix_Delegate200(object p0, int p1);
[HotfixDelegate]
public delegate MapInfoConfig __Gen_Hotfix_Delegate201(object p0, int p1);
[HotfixDelegate]
public delegate ShakeParamConfig __Gen_Hotfix_Delegate202(object p0, int p1);
/// <summary>
/// This shape and the next both return Rechargeinfo, but one takes int as its second parameter and
/// the other takes object. An int cannot occupy an object slot here, so two shapes are needed.
/// </summary>
[HotfixDelegate]
public delegate Rechargeinfo __Gen_Hotfix_Delegate203(object p0, int p1);
[HotfixDelegate]
public delegate Rechargeinfo __Gen_Hotfix_Delegate204(object p0, object p1);
[HotfixDelegate]
public delegate CameraViewParamConfig __Gen_Hotfix_Delegate205(object p0, int p1);
[HotfixDelegate]
public delegate AtlasCtrlConfig __Gen_Hotfix_Delegate206(object p0, object p1);
[HotfixDelegate]
public delegate HeadColorConifg __Gen_Hotfix_Delegate207(object p0, int p1, int p2);
[HotfixDelegate]
public delegate Monster __Gen_Hotfix_Delegate208(object p0, int p1);
[HotfixDelegate]
public delegate System.Collections.Generic.List<MapCacheConfig> __Gen_Hotfix_Delegate209(object p0, int p1);
[HotfixDelegate]
public delegate void __Gen_Hotfix_Delegate21(uint p0, object p1);
[HotfixDelegate]
public delegate JumpActionConfig __Gen_Hotfix_Delegate210(object p0, int p1, int p2, int p3, int p4, object p5);
[HotfixDelegate]
public delegate CameraCurve __Gen_Hotfix_Delegate211(object p0, int p1);
[HotfixDelegate]
public delegate System.Collections.Generic.List<UnityEngine.Vector2> __Gen_Hotfix_Delegate212(object p0, int p1);
[HotfixDelegate]
public delegate StateConfig __Gen_Hotfix_Delegate213(object p0, int p1, int p2);
[HotfixDelegate]
public delegate LockBossCameraConfig __Gen_Hotfix_Delegate214(object p0, int p1);
[HotfixDelegate]
public delegate GuildData __Gen_Hotfix_Delegate215(object p0, int p1, int p2);
[HotfixDelegate]
public delegate ActiveIconData __Gen_Hotfix_Delegate216(object p0, int p1);
[HotfixDelegate]
public delegate SystemSettingConfig __Gen_Hotfix_Delegate217(object p0, int p1);
[HotfixDelegate]
public delegate System.Collections.Generic.List<LoadingTips> __Gen_Hotfix_Delegate218(object p0, int p1);
[HotfixDelegate]
public delegate TalkWordsConfig __Gen_Hotfix_Delegate219(object p0, object p1);
[HotfixDelegate]
public delegate string __Gen_Hotfix_Delegate22(uint p0);
[HotfixDelegate]
public delegate OpenSystemPageData __Gen_Hotfix_Delegate220(object p0, int p1, int p2);
[HotfixDelegate]
public delegate NewServerActiveData[] __Gen_Hotfix_Delegate221(object p0, int p1);
[HotfixDelegate]
public delegate FestivalAcitveData[] __Gen_Hotfix_Delegate222(object p0, int p1);
[HotfixDelegate]
public delegate OpenSystemData __Gen_Hotfix_Delegate223(object p0, object p1);
[HotfixDelegate]
public delegate int __Gen_Hotfix_Delegate224(object p0, object p1, bool p2);
/// <summary>
/// Arrays are references, yet this parameter keeps its element type. A method taking
/// eBagItemClassifyType[] therefore cannot share a shape with one whose second parameter is object.
/// </summary>
[HotfixDelegate]
public delegate bool __Gen_Hotfix_Delegate225(object p0, eBagItemClassifyType[] p1);
/// <summary>
/// Here p0 is an int argument, not an instance. With no leading object slot, this shape can only
/// fit a static method.
/// </summary>
[HotfixDelegate]
public delegate bool __Gen_Hotfix_Delegate226(int p0);
[HotfixDelegate]
public delegate UnityEngine.Vector2 __Gen_Hotfix_Delegate227(object p0);
[HotfixDelegate]
public delegate void __Gen_Hotfix_Delegate228(object p0, int p1, int p2, int p3, int p4);
[HotfixDelegate]
public delegate void __Gen_Hotfix_Delegate229(object p0, eAiConditionType p1, eMonsterAiParam p2, int p3);
[HotfixDelegate]
public delegate string __Gen_Hotfix_Delegate23(object p0, string[] p1);
[HotfixDelegate]
public delegate float __Gen_Hotfix_Delegate230(object p0);
[HotfixDelegate]
public delegate SkillsData __Gen_Hotfix_Delegate231();
[HotfixDelegate]
public delegate StatesParticleInfo[] __Gen_Hotfix_Delegate232(object p0);
[HotfixDelegate]
public delegate int[] __Gen_Hotfix_Delegate233(object p0);
[HotfixDelegate]
public delegate double __Gen_Hotfix_Delegate234(object p0, int p1, double p2, double p3, int p4, int p5);
[HotfixDelegate]
public delegate uint __Gen_Hotfix_Delegate235(object p0, uint p1, object p2);
[HotfixDelegate]
public delegate Cross.Variant __Gen_Hotfix_Delegate236(object p0, object p1, int p2);
[HotfixDelegate]
public delegate System.Collections.Generic.List<Cross.Variant> __Gen_Hotfix_Delegate237(object p0, uint p1);
[HotfixDelegate]
public delegate int __Gen_Hotfix_Delegate238(object p0, uint p1);
/// <summary>
/// The nested generic type is spelled out in full. Only methods returning exactly
/// List&lt;Dictionary&lt;string, object&gt;&gt; match, not a List of some other element type.
/// </summary>
[HotfixDelegate]
public delegate System.Collections.Generic.List<System.Collections.Generic.Dictionary<string, object>> __Gen_Hotfix_Delegate239(object p0);
[HotfixDelegate]
public delegate bool __Gen_Hotfix_Delegate24(object p0, object p1);
[HotfixDelegate]
public delegate uint __Gen_Hotfix_Delegate240(object p0, uint p1, uint p2, uint p3, uint p4);
[HotfixDelegate]
public delegate bool __Gen_Hotfix_Delegate241(object p0, int p1, int p2);
[HotfixDelegate]
public delegate Cross.Variant __Gen_Hotfix_Delegate242(object p0, int p1, int p2, object p3);
[HotfixDelegate]
public delegate int __Gen_Hotfix_Delegate243(object p0, int p1, object p2);
[HotfixDelegate]
public delegate int __Gen_Hotfix_Delegate244(object p0, uint p1, uint p2);
[HotfixDelegate]
public delegate Cross.Variant __Gen_Hotfix_Delegate245(object p0, uint p1, uint p2, bool p3);
[HotfixDelegate]
public delegate System.Collections.Generic.Dictionary<uint, uint> __Gen_Hotfix_Delegate246(object p0, uint p1, uint p2, uint p3);
[HotfixDelegate]
public delegate System.Collections.Generic.List<Cross.Variant> __Gen_Hotfix_Delegate247(object p0, int p1, int p2);
[HotfixDelegate]
public delegate System.Collections.Generic.List<Cross.Variant> __Gen_Hotfix_Delegate248(object p0, int p1, object p2);
[HotfixDelegate]
public delegate System.Collections.Generic.List<uint> __Gen_Hotfix_Delegate249(object p0, uint p1, uint p2);
[HotfixDelegate]
public delegate bool __Gen_Hotfix_Delegate25(object p0);
/// <summary>
/// This non-generic enumerator result follows the same rule as the other enumerator shapes: the
/// replacement must return an object implementing IEnumerator, not a bare value.
/// </summary>
[HotfixDelegate]
public delegate System.Collections.IEnumerator __Gen_Hotfix_Delegate250(object p0, uint p1);
[HotfixDelegate]
public delegate mapInfo __Gen_Hotfix_Delegate251(object p0, uint p1);
[HotfixDelegate]
public delegate NpcsInfo __Gen_Hotfix_Delegate252(object p0, uint p1);
[HotfixDelegate]
public delegate mapsInfo __Gen_Hotfix_Delegate253(object p0, uint p1);
[HotfixDelegate]
public delegate System.Collections.Generic.List<skillsInfo> __Gen_Hotfix_Delegate254(object p0, int p1, int p2);
[HotfixDelegate]
public delegate void __Gen_Hotfix_Delegate255(object p0, object p1, object p2, int p3, int p4);
/// <summary>
/// The return type is UnityEngine.GameObject, not object, so the replacement must return a
/// GameObject or null. Any other type fails to convert back.
/// </summary>
[HotfixDelegate]
public delegate UnityEngine.GameObject __Gen_Hotfix_Delegate256(object p0, object p1);
/// <summary>
/// The bool stays ref so a Lua replacement can change the caller's flag. Under xLua a ref argument
/// is handed in as a value, and its new value is read from an extra return of the Lua function,
/// after the method's own result. This method returns void, so the flag is the only return.
/// </summary>
[HotfixDelegate]
public delegate void __Gen_Hotfix_Delegate257(object p0, object p1, ref bool p2);
[HotfixDelegate]
public delegate UnityEngine.Rect __Gen_Hotfix_Delegate258(object p0);
[HotfixDelegate]
public delegate double __Gen_Hotfix_Delegate259(object p0);
[HotfixDelegate]
public delegate void __Gen_Hotfix_Delegate26(object p0, int p1);
[HotfixDelegate]
public delegate UnityEngine.Object __Gen_Hotfix_Delegate260(object p0, object p1);
[HotfixDelegate]
public delegate SystemClass __Gen_Hotfix_Delegate261();
[HotfixDelegate]
public delegate int __Gen_Hotfix_Delegate262();
[HotfixDelegate]
public delegate DataBase __Gen_Hotfix_Delegate263();
[HotfixDelegate]
public delegate System.Collections.ArrayList __Gen_Hotfix_Delegate264(object p0, object p1, object p2);
[HotfixDelegate]
public delegate void __Gen_Hotfix_Delegate265(object p0, int p1, object p2, object p3);
[HotfixDelegate]
public delegate void __Gen_Hotfix_Delegate266(object p0, int p1, int p2, bool p3);
[HotfixDelegate]
public delegate bool __Gen_Hotfix_Delegate267(object p0, bool p1);
[HotfixDelegate]
public delegate void __Gen_Hotfix_Delegate268(object p0, uint p1, uint p2);
[HotfixDelegate]
public delegate void __Gen_Hotfix_Delegate269(object p0, int p1, uint p2);
[HotfixDelegate]
public delegate void __Gen_Hotfix_Delegate27(object p0, int p1, UnityEngine.Color p2, float p3);
[HotfixDelegate]
public delegate void __Gen_Hotfix_Delegate270(object p0, double p1, uint p2);
[HotfixDelegate]
public delegate double __Gen_Hotfix_Delegate271(object p0, uint p1);
[HotfixDelegate]
public delegate bool __Gen_Hotfix_Delegate272(object p0, int p1, object p2, object p3);
[HotfixDelegate]
public delegate byte[] __Gen_Hotfix_Delegate273(object p0, uint p1, object p2);
/// <summary>
/// The ushort width is kept, so an int-taking shape does not fit here. Only 0 to 65535 can be
/// passed through this parameter.
/// </summary>
[HotfixDelegate]
public delegate void __Gen_Hotfix_Delegate274(object p0, ushort p1);
/// <summary>
/// Because the byte[] is ref, the replacement can hand back a different array, not only edit the
/// one passed in. As with other ref parameters, the new array comes back as a return value of the
/// Lua function.
/// </summary>
[HotfixDelegate]
public delegate void __Gen_Hotfix_Delegate275(object p0, ref byte[] p1, uint p2);
[HotfixDelegate]
public delegate CustomPopupList __Gen_Hotfix_Delegate276(object p0, object p1, int p2, object p3, int p4, object p5, object p6, UnityEngine.Vector3 p7, object p8, object p9);
[HotfixDelegate]
public delegate void __Gen_Hotfix_Delegate277(object p0, object p1, UnityEngine.Vector3 p2, object p3, object p4);
[HotfixDelegate]
public delegate void __Gen_Hotfix_Delegate278(object p0, bool p1, object p2, object p3);
[HotfixDelegate]
public delegate void __Gen_Hotfix_Delegate279(object p0, object p1, bool p2, float p3);
[HotfixDelegate]
public delegate UnityEngine.Transform __Gen_Hotfix_Delegate28(object p0);
[HotfixDelegate]
public delegate System.Collections.IEnumerator __Gen_Hotfix_Delegate280(object p0, float p1);
/// <summary>
/// A parameterless int result with no instance slot matches only a static member returning int.
/// </summary>
[HotfixDelegate]
public delegate UnityEngine.GameObject __Gen_Hotfix_Delegate281(object p0, int p1);
[HotfixDelegate]
public delegate System.Collections.IEnumerator __Gen_Hotfix_Delegate282(object p0);
[HotfixDelegate]
public delegate PadBase __Gen_Hotfix_Delegate283();
[HotfixDelegate]
public delegate void __Gen_Hotfix_Delegate284(object p0, object p1, object p2, object p3);
[HotfixDelegate]
public delegate System.Collections.IEnumerator __Gen_Hotfix_Delegate285(object p0, object p1, object p2, object p3);
[HotfixDelegate]
public delegate System.Collections.IEnumerator __Gen_Hotfix_Delegate286(object p0, int p1, object p2);
[HotfixDelegate]
public delegate void __Gen_Hotfix_Delegate287(object p0, PadBase[] p1);
[HotfixDelegate]
public delegate void __Gen_Hotfix_Delegate288(object p0, UnityEngine.Rect p1);
[HotfixDelegate]
public delegate void __Gen_Hotfix_Delegate289(object p0, bool p1, int p2);
[HotfixDelegate]
public delegate void __Gen_Hotfix_Delegate29(object p0, bool p1);
/// <summary>
/// These four shapes take a KeyValuePair&lt;PadBase, int&gt; and have no leading object, so none of
/// them receives an instance. The pair is a struct and is passed by value, so each call gets its
/// own copy.
/// </summary>
[HotfixDelegate]
public delegate bool __Gen_Hotfix_Delegate290(System.Collections.Generic.KeyValuePair<PadBase, int> p0);
[HotfixDelegate]
public delegate float __Gen_Hotfix_Delegate291(System.Collections.Generic.KeyValuePair<PadBase, int> p0);
[HotfixDelegate]
public delegate PadBase __Gen_Hotfix_Delegate292(System.Collections.Generic.KeyValuePair<PadBase, int> p0);
[HotfixDelegate]
public delegate int __Gen_Hotfix_Delegate293(System.Collections.Generic.KeyValuePair<PadBase, int> p0);
[HotfixDelegate]
public delegate ABInfo __Gen_Hotfix_Delegate294(object p0, int p1, bool p2, bool p3);
[HotfixDelegate]
public delegate ABInfo __Gen_Hotfix_Delegate295(object p0, object p1);
[HotfixDelegate]
public delegate ABInfo __Gen_Hotfix_Delegate296(object p0, object p1, bool p2);
[HotfixDelegate]
public delegate UnityEngine.WWW __Gen_Hotfix_Delegate297(object p0);
[HotfixDelegate]
public delegate ABInfo __Gen_Hotfix_Delegate298(object p0, object p1, bool p2, bool p3);
[HotfixDelegate]
public delegate System.Collections.IEnumerator __Gen_Hotfix_Delegate299(object p0, int p1);
[HotfixDelegate]
public delegate void __Gen_Hotfix_Delegate3(object p0, object p1);
[HotfixDelegate]
public delegate void __Gen_Hotfix_Delegate30(object p0, int p1, int p2);
[HotfixDelegate]
public delegate System.Collections.Generic.List<string> __Gen_Hotfix_Delegate300(object p0, object p1);
[HotfixDelegate]
public delegate System.Collections.IEnumerator __Gen_Hotfix_Delegate301(object p0, object p1);
[HotfixDelegate]
public delegate UnityEngine.GameObject __Gen_Hotfix_Delegate302(object p0, object p1, UnityEngine.Vector3 p2);
[HotfixDelegate]
public delegate UnityEngine.MeshRenderer[] __Gen_Hotfix_Delegate303(object p0);
[HotfixDelegate]
public delegate UnityEngine.Material[] __Gen_Hotfix_Delegate304(object p0);
[HotfixDelegate]
public delegate ConfirmDialogUpdate __Gen_Hotfix_Delegate305();
[HotfixDelegate]
public delegate void __Gen_Hotfix_Delegate306(object p0, object p1, object p2, object p3, object p4);
[HotfixDelegate]
public delegate void __Gen_Hotfix_Delegate307(object p0, object p1, object p2, object p3, object p4, object p5, object p6);
[HotfixDelegate]
public delegate void __Gen_Hotfix_Delegate308(bool p0);
[HotfixDelegate]
public delegate System.Collections.Generic.List<GameFileVersionConfig> __Gen_Hotfix_Delegate309(object p0);
[HotfixDelegate]
public delegate System.Collections.Generic.Dictionary<uint, HeadTextDisplay> __Gen_Hotfix_Delegate31(object p0);
[HotfixDelegate]
public delegate IPlatformUpdate __Gen_Hotfix_Delegate310(object p0);
/// <summary>
/// The nested enum UpdateStep_Base.Step is named in full. A method taking that enum cannot share a
/// shape with one taking int or a different enum.
/// </summary>
[HotfixDelegate]
public delegate void __Gen_Hotfix_Delegate311(object p0, UpdateStep_Base.Step p1);
[HotfixDelegate]
public delegate System.Collections.IEnumerator __Gen_Hotfix_Delegate312(object p0, bool p1);
[HotfixDelegate]
public delegate void __Gen_Hotfix_Delegate313(object p0, object p1, object p2, object p3, object p4, object p5);
[HotfixDelegate]
public delegate void __Gen_Hotfix_Delegate314(object p0, float p1, object p2);
[HotfixDelegate]
public delegate GameFileVersionConfig[] __Gen_Hotfix_Delegate315(object p0, int p1);
[HotfixDelegate]
public delegate void __Gen_Hotfix_Delegate316(object p0, UnityEngine.Vector2 p1);
[HotfixDelegate]
public delegate void __Gen_Hotfix_Delegate317(object p0, CSEventConditionManager.EventType p1, object p2);
[HotfixDelegate]
public delegate UnityEngine.RectTransform __Gen_Hotfix_Delegate318(object p0);
/// <summary>
/// Five float arguments and no instance slot mean this shape fits a static method only. Every
/// argument is passed by value.
/// </summary>
[HotfixDelegate]
public delegate float __Gen_Hotfix_Delegate319(float p0, float p1, float p2, float p3, float p4);
[HotfixDelegate]
public delegate UnityEngine.GameObject __Gen_Hotfix_Delegate32(object p0);
[HotfixDelegate]
public delegate ETCBase.RectAnchor __Gen_Hotfix_Delegate320(object p0);
[HotfixDelegate]
public delegate void __Gen_Hotfix_Delegate321(object p0, ETCBase.RectAnchor p1);
[HotfixDelegate]
public delegate UnityEngine.GameObject __Gen_Hotfix_Delegate322(object p0, UnityEngine.Vector2 p1);
/// <summary>
/// A long goes in, a long comes out, and there is no instance slot. The value passes at full 64-bit
/// width, and a shape taking int would not match.
/// </summary>
[HotfixDelegate]
public delegate long __Gen_Hotfix_Delegate323(long p0);
[HotfixDelegate]
public delegate void __Gen_Hotfix_Delegate324(object p0, PositionType p1);
[HotfixDelegate]
public delegate PositionType __Gen_Hotfix_Delegate325(object p0);
[HotfixDelegate]
public delegate BagItem __Gen_Hotfix_Delegate326(BagItemType p0);
[HotfixDelegate]
public delegate BagItemType __Gen_Hotfix_Delegate327(object p0);
[HotfixDelegate]
public delegate void __Gen_Hotfix_Delegate328(object p0, uint p1, int p2);
[HotfixDelegate]
public delegate BagItem __Gen_Hotfix_Delegate329(object p0, uint p1);
[HotfixDelegate]
public delegate void __Gen_Hotfix_Delegate33(object p0, object p1, float p2);
[HotfixDelegate]
public delegate void __Gen_Hotfix_Delegate330(object p0, uint p1, uint p2, int p3);
[HotfixDelegate]
public delegate System.Collections.Generic.Dictionary<uint, BagItem> __Gen_Hotfix_Delegate331(object p0);
[HotfixDelegate]
public delegate System.Collections.Generic.Dictionary<uint, EquipmentItem> __Gen_Hotfix_Delegate332(object p0);
[HotfixDelegate]
public delegate System.Collections.Generic.List<BagItem> __Gen_Hotfix_Delegate333(object p0, uint p1);
[HotfixDelegate]
public delegate int __Gen_Hotfix_Delegate334(object p0, int p1, uint p2, bool p3);
[HotfixDelegate]
public delegate void __Gen_Hotfix_Delegate335(object p0, uint p1, uint p2, uint p3, uint p4, int p5);
[HotfixDelegate]
public delegate NetSocket.Request.s2c_get_dbmkt_itm_res __Gen_Hotfix_Delegate336(object p0);
[HotfixDelegate]
public delegate void __Gen_Hotfix_Delegate337(object p0, bool p1, uint p2);
[HotfixDelegate]
public delegate bool __Gen_Hotfix_Delegate338(object p0, object p1, object p2, object p3);
[HotfixDelegate]
public delegate EquipInfo __Gen_Hotfix_Delegate339(object p0, object p1, object p2, object p3);
[HotfixDelegate]
public delegate HeadTextEffectManager __Gen_Hotfix_Delegate34();
[HotfixDelegate]
public delegate string __Gen_Hotfix_Delegate340(object p0, object p1, uint p2);
[HotfixDelegate]
public delegate void __Gen_Hotfix_Delegate341(object p0, object p1, int p2);
[HotfixDelegate]
public delegate void __Gen_Hotfix_Delegate342(object p0, int p1, BagItemType p2);
[HotfixDelegate]
public delegate void __Gen_Hotfix_Delegate343(object p0, int p1, BagItemType p2, object p3, object p4);
[HotfixDelegate]
public delegate GuiBagItemTools __Gen_Hotfix_Delegate344();
[HotfixDelegate]
public delegate GuiBagItem __Gen_Hotfix_Delegate345(object p0, object p1);
[HotfixDelegate]
public delegate GuiBagItem[] __Gen_Hotfix_Delegate346(object p0, object p1, int p2, float p3);
[HotfixDelegate]
public delegate GuiBagItem[] __Gen_Hotfix_Delegate347(object p0, object p1, int p2, float p3, BagItemDiret p4, BagItemStartingPoint p5, UnityEngine.Vector3 p6);
/// <summary>
/// The GuiBagItem[] builders from 346 to 349 share a leading object, object, int, float. Each
/// different tail, including the BagItemDiret and BagItemStartingPoint enums and the trailing
/// Vector3, needs its own delegate.
/// </summary>
[HotfixDelegate]
public delegate GuiBagItem[] __Gen_Hotfix_Delegate348(object p0, object p1, int p2, float p3, BagItemDiret p4, BagItemStartingPoint p5);
[HotfixDelegate]
public delegate GuiBagItem[] __Gen_Hotfix_Delegate349(object p0, object p1, int p2, float p3, int p4, float p5);
[HotfixDelegate]
public delegate void __Gen_Hotfix_Delegate35(object p0, uint p1);
/// <summary>
/// This delegate and the next take the same thirteen parameters and differ only in result, void
/// against an enumerator. The return type is part of the match, so each needs its own declaration.
/// </summary>
[HotfixDelegate]
public delegate void __Gen_Hotfix_Delegate350(object p0, object p1, int p2, int p3, int p4, int p5, float p6, bool p7, bool p8, object p9, int p10, bool p11, bool p12);
[HotfixDelegate]
public delegate System.Collections.IEnumerator __Gen_Hotfix_Delegate351(object p0, object p1, int p2, int p3, int p4, int p5, float p6, bool p7, bool p8, object p9, int p10, bool p11, bool p12);
[HotfixDelegate]
public delegate void __Gen_Hotfix_Delegate352(object p0, object p1, UnityEngine.Vector2 p2);
[HotfixDelegate]
public delegate void __Gen_Hotfix_Delegate353(object p0, object p1, int p2, float p3, float p4, object p5, float p6);
[HotfixDelegate]
public delegate System.Collections.IEnumerator __Gen_Hotfix_Delegate354(object p0, object p1, int p2, float p3, object p4, float p5, float p6);
[HotfixDelegate]
public delegate void __Gen_Hotfix_Delegate355(object p0, float p1, float p2, float p3, float p4);
[HotfixDelegate]
public delegate void __Gen_Hotfix_Delegate356(object p0, bool p1, int p2, int p3);
[HotfixDelegate]
public delegate CharacterBuilder __Gen_Hotfix_Delegate357();
[HotfixDelegate]
public delegate System.Collections.IEnumerator __Gen_Hotfix_Delegate358(object p0, int p1, int p2);
[HotfixDelegate]
public delegate CharBuildSceneBinds __Gen_Hotfix_Delegate359(object p0);
[HotfixDelegate]
public delegate void __Gen_Hotfix_Delegate36(object p0, uint p1, float p2);
[HotfixDelegate]
public delegate void __Gen_Hotfix_Delegate360(object p0, UnityEngine.Vector3 p1);
[HotfixDelegate]
public delegate UnityEngine.Quaternion __Gen_Hotfix_Delegate361(object p0);
[HotfixDelegate]
public delegate bool __Gen_Hotfix_Delegate362(object p0, object p1, float p2);
/// <summary>
/// p2 is a short, so only -32768 to 32767 can be carried. The two Vector3 values are structs and
/// are passed by copy.
/// </summary>
[HotfixDelegate]
public delegate void __Gen_Hotfix_Delegate363(object p0, UnityEngine.Vector3 p1, short p2, UnityEngine.Vector3 p3);
[HotfixDelegate]
public delegate NetworkTransform __Gen_Hotfix_Delegate364(object p0);
[HotfixDelegate]
public delegate AIActDoMission __Gen_Hotfix_Delegate365(object p0);
[HotfixDelegate]
public delegate void __Gen_Hotfix_Delegate366(object p0, object p1, uint p2, bool p3);
[HotfixDelegate]
public delegate void __Gen_Hotfix_Delegate367(object p0, ObjectType p1);
[HotfixDelegate]
public delegate BaseAI __Gen_Hotfix_Delegate368(object p0);
[HotfixDelegate]
public delegate void __Gen_Hotfix_Delegate369(object p0, uint p1, int p2, UnityEngine.Vector3 p3);
[HotfixDelegate]
public delegate void __Gen_Hotfix_Delegate37(object p0, uint p1, int p2, int p3);
[HotfixDelegate]
public delegate uint __Gen_Hotfix_Delegate370(object p0, uint p1, object p2, uint p3, bool p4, bool p5);
}

using XLua;
using System.Collections.Generic;
using System;

namespace XLua {
    /// <summary>
    /// Each delegate is one call shape that xLua's hotfix injection can route a patched C# method
    /// through, and the attribute marks the type for that use. Reference-type parameters are
    /// widened to System.Object, so methods with the same arity and value-type layout share one
    /// delegate. Value types, enums and return types keep their exact types. Changing a signature
    /// changes which methods can bind to it, so parameter order and whether each integer is signed
    /// or unsigned must stay as they are.
    /// </summary>
    [HotfixDelegateAttribute]
    public delegate dropItem __Gen_Hotfix_Delegate371(System.Object p0, System.Int32 p1);
    [HotfixDelegateAttribute]
    public delegate System.Boolean __Gen_Hotfix_Delegate372(System.Object p0, System.UInt32 p1, System.UInt32 p2, System.UInt32 p3, System.Object p4);
    [HotfixDelegateAttribute]
    public delegate Point __Gen_Hotfix_Delegate373(System.Object p0, System.Object p1, System.Object p2);
    /// <summary>
    /// There is no leading System.Object here, so there is no instance slot. The shape fits a
    /// static method taking three unsigned ints, a flag and one reference argument. In 375 the
    /// first parameter instead carries the instance.
    /// </summary>
    [HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate374(System.UInt32 p0, System.UInt32 p1, System.UInt32 p2, System.Boolean p3, System.Object p4);
    [HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate375(System.Object p0, System.UInt32 p1, System.UInt32 p2, System.UInt32 p3);
    [HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate376(System.UInt32 p0, System.Object p1, System.UInt32 p2, System.UInt32 p3, System.Boolean p4, System.Object p5);
    [HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate377(System.Object p0, System.Boolean p1, System.Object p2);
    [HotfixDelegateAttribute]
    public delegate DelayActPerformInfo __Gen_Hotfix_Delegate378(System.UInt32 p0, System.Single p1, DelayActionType p2, System.Object p3);
    [HotfixDelegateAttribute]
    public delegate msg_hpchange __Gen_Hotfix_Delegate379(System.Int32 p0, System.Int32 p1, System.Boolean p2, System.UInt32 p3, System.UInt32 p4, System.UInt32 p5, System.Object p6, System.Boolean p7);
    /// <summary>
    /// Declarations run in string order of their names, not numeric order, so 38 sits between 379
    /// and 380 and 4 follows 399. The number only keeps the names distinct and says nothing about
    /// which game method uses the shape.
    /// </summary>
    [HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate38(System.Object p0, System.UInt32 p1, System.Boolean p2);
    [HotfixDelegateAttribute]
    public delegate UnityEngine.GameObject __Gen_Hotfix_Delegate380(System.Object p0, System.Object p1, System.Object p2, System.Object p3);
    [HotfixDelegateAttribute]
    public delegate UnityEngine.Transform __Gen_Hotfix_Delegate381(System.Object p0, System.Object p1, System.Object p2);
    /// <summary>
    /// The element type of the returned list is fixed to MapNode. A replacement returning a list of
    /// any other element type will not match this declaration.
    /// </summary>
    [HotfixDelegateAttribute]
    public delegate System.Collections.Generic.List<MapNode> __Gen_Hotfix_Delegate382(System.Object p0);
    [HotfixDelegateAttribute]
    public delegate System.Boolean __Gen_Hotfix_Delegate383(System.Object p0, System.Int32 p1, System.Int32 p2, System.UInt32 p3);
    [HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate384(System.Object p0, UnityEngine.Vector3 p1, System.Boolean p2, System.Object p3, System.Boolean p4);
    [HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate385(System.Object p0, System.Object p1, System.Int32 p2, System.Int32 p3, System.Boolean p4);
    [HotfixDelegateAttribute]
    public delegate System.Double __Gen_Hotfix_Delegate386(System.Object p0, System.Single p1);
    /// <summary>
    /// Cross.Variant is returned here after eight arguments, with the only flag at p5. The shape at
    /// 295 returns the same type from just two references and a UInt32.
    /// </summary>
    [HotfixDelegateAttribute]
    public delegate Cross.Variant __Gen_Hotfix_Delegate387(System.Object p0, System.Object p1, System.Object p2, System.Object p3, System.Object p4, System.Boolean p5, System.Object p6, System.Object p7);
    [HotfixDelegateAttribute]
    public delegate System.String __Gen_Hotfix_Delegate388(System.Object p0, System.UInt32 p1, System.UInt32 p2, System.Object p3, System.Object p4);
    [HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate389(System.Object p0, System.Object p1, System.Object p2, System.Boolean p3, System.Int32 p4);
    [HotfixDelegateAttribute]
    public delegate System.Boolean __Gen_Hotfix_Delegate39(System.Object p0, System.UInt32 p1);
    [HotfixDelegateAttribute]
    public delegate System.String __Gen_Hotfix_Delegate390(System.Object p0, System.Int32 p1, System.Int32 p2, System.Int32 p3, System.Object p4, System.Object p5);
    [HotfixDelegateAttribute]
    public delegate System.String __Gen_Hotfix_Delegate391(System.Object p0, System.UInt32 p1, System.Object p2, System.Object p3);
    [HotfixDelegateAttribute]
    public delegate BaseController __Gen_Hotfix_Delegate392(System.Object p0);
    [HotfixDelegateAttribute]
    public delegate System.Int32 __Gen_Hotfix_Delegate393(System.Object p0, System.Int32 p1, System.Boolean p2);
    /// <summary>
    /// The Vector3 arguments and result are copied by value. A replacement that alters p1 or p2
    /// leaves the caller's vectors unchanged, so any new position has to come back through the
    /// return value.
    /// </summary>
    [HotfixDelegateAttribute]
    public delegate UnityEngine.Vector3 __Gen_Hotfix_Delegate394(System.Object p0, UnityEngine.Vector3 p1, UnityEngine.Vector3 p2, System.Single p3);
    [HotfixDelegateAttribute]
    public delegate System.UInt32 __Gen_Hotfix_Delegate395(System.Object p0, System.Int32 p1, System.Int32 p2, System.Int32 p3, System.Int32 p4);
    [HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate396(System.Object p0, System.Object p1, System.Object p2, System.Object p3, System.Object p4, System.Object p5, System.UInt32 p6, System.UInt32 p7);
    [HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate397(System.Object p0, System.Object p1, System.UInt32 p2, System.Object p3, System.Single p4, System.Single p5, System.Int32 p6);
    [HotfixDelegateAttribute]
    public delegate BaseController __Gen_Hotfix_Delegate398(System.Object p0, System.Object p1);
    /// <summary>
    /// With only the instance in and an ObjectState out, this pairs with 77, which takes the
    /// instance and an ObjectState. A read and a write of one such value fit these two shapes.
    /// </summary>
    [HotfixDelegateAttribute]
    public delegate ObjectState __Gen_Hotfix_Delegate399(System.Object p0);
    [HotfixDelegateAttribute]
    public delegate UnityEngine.Vector3 __Gen_Hotfix_Delegate4(UnityEngine.Vector3 p0);
    [HotfixDelegateAttribute]
    public delegate HeadTextDisplay __Gen_Hotfix_Delegate40(System.UInt32 p0);
    [HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate400(System.Object p0, ObjectState p1);
    /// <summary>
    /// With no parameters and a UInt32 result, this fits a static member with no inputs. The
    /// replacement must return an unsigned value, not a signed or floating one.
    /// </summary>
    [HotfixDelegateAttribute]
    public delegate System.UInt32 __Gen_Hotfix_Delegate401();
    [HotfixDelegateAttribute]
    public delegate System.Boolean __Gen_Hotfix_Delegate402(System.Object p0, System.Object p1, System.Boolean p2);
    [HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate403(System.Object p0, System.Int32 p1, System.Single p2, System.Object p3);
    [HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate404(System.Object p0, System.UInt32 p1, System.Boolean p2, System.Int32 p3, System.UInt32 p4);
    [HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate405(System.Object p0, System.UInt32 p1, System.Int32 p2, System.UInt32 p3);
    /// <summary>
    /// Nested enum types keep their own type. ElfController.ElfType here and HeadsDisplay.eNumType
    /// at 119 are passed as enums, not widened, so these declarations and the enum definitions must
    /// stay in step.
    /// </summary>
    [HotfixDelegateAttribute]
    public delegate System.UInt32 __Gen_Hotfix_Delegate406(System.Object p0, ObjectType p1, System.Object p2, System.Int32 p3, ElfController.ElfType p4);
    [HotfixDelegateAttribute]
    public delegate System.Boolean __Gen_Hotfix_Delegate407(System.Object p0, UnityEngine.Vector3 p1);
    [HotfixDelegateAttribute]
    public delegate System.Single __Gen_Hotfix_Delegate408(System.Object p0, System.Single p1, System.Single p2, System.Single p3, System.Single p4);
    [HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate409(System.Object p0, System.Object p1, System.Object p2, UnityEngine.Vector3 p3, System.Single p4, System.Single p5, System.Object p6, System.Object p7);
    [HotfixDelegateAttribute]
    public delegate System.String __Gen_Hotfix_Delegate41(System.Object p0, System.Int32 p1, System.Int32 p2);
    /// <summary>
    /// This line and 103 keep the fly state and action types unwidened, while 105 returns
    /// FlyStateBase and takes only widened references. These are separate shapes even though they
    /// concern related types.
    /// </summary>
    [HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate410(System.Object p0, FlyStateType p1);
    [HotfixDelegateAttribute]
    public delegate FlyActionSpecType __Gen_Hotfix_Delegate411(System.Object p0);
    [HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate412(System.Object p0, FlyActionType p1, FlyActionSpecType p2);
    [HotfixDelegateAttribute]
    public delegate FlyStateBase __Gen_Hotfix_Delegate413(System.Object p0, System.Object p1, System.Object p2);
    [HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate414(System.Object p0, UnityEngine.Vector3 p1, System.Object p2, System.Object p3);
    [HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate415(System.Object p0, UnityEngine.Vector3 p1, System.Single p2, System.Single p3);
    [HotfixDelegateAttribute]
    public delegate dropItem __Gen_Hotfix_Delegate416(System.Object p0);
    /// <summary>
    /// Parameterless shapes returning a manager or controller type, here and at 127, 167, 191, 195,
    /// 203, 209, 237, 259 and 267, fit static accessors. The result is not widened, so the
    /// replacement must return that exact type or null.
    /// </summary>
    [HotfixDelegateAttribute]
    public delegate MonsterController __Gen_Hotfix_Delegate417();
    [HotfixDelegateAttribute]
    public delegate System.UInt32 __Gen_Hotfix_Delegate418(System.Object p0, System.Object p1, System.Int32 p2);
    /// <summary>
    /// JumpingState is not widened, unlike the reference parameters, and the three Vector2 values
    /// are copied. Changes a replacement makes to p5, p6 or p7 never reach the caller.
    /// </summary>
    [HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate419(System.Object p0, JumpingState p1, System.Single p2, System.Single p3, System.Single p4, UnityEngine.Vector2 p5, UnityEngine.Vector2 p6, UnityEngine.Vector2 p7, System.Single p8);
    [HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate42(System.Object p0, System.UInt32 p1, ObjectType p2, System.Int32 p3, System.Int32 p4, System.Boolean p5, HeadsDisplay.eNumType p6);
    [HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate420(System.Object p0, JumpActionType p1);
    [HotfixDelegateAttribute]
    public delegate NpcData __Gen_Hotfix_Delegate421(System.Object p0);
    /// <summary>
    /// An IEnumerator result means the patched method is an iterator. The replacement must return
    /// an enumerator object rather than run the steps itself, so the caller can still advance it
    /// one MoveNext at a time. The same holds at 175, 181, 187, 193, 219, 263, 357, 369 and 377.
    /// </summary>
    [HotfixDelegateAttribute]
    public delegate System.Collections.IEnumerator __Gen_Hotfix_Delegate422(System.Object p0, System.Object p1, System.Object p2, System.Boolean p3);
    [HotfixDelegateAttribute]
    public delegate PlayController __Gen_Hotfix_Delegate423();
    [HotfixDelegateAttribute]
    public delegate System.Boolean __Gen_Hotfix_Delegate424(System.Object p0, UnityEngine.Vector3 p1, System.Boolean p2, System.Boolean p3, System.Boolean p4);
    [HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate425(System.Object p0, System.UInt32 p1, System.UInt32 p2, System.UInt32 p3, System.Int32 p4, System.Object p5, System.Object p6, System.Object p7, System.UInt32 p8, System.UInt32 p9);
    [HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate426(System.Object p0, System.UInt32 p1, System.UInt32 p2, System.UInt32 p3, System.UInt32 p4);
    [HotfixDelegateAttribute]
    public delegate BaseAttrInfo __Gen_Hotfix_Delegate427(System.Object p0);
    /// <summary>
    /// The generic return stays closed over string keys and UInt32 values. The replacement must
    /// produce a dictionary of exactly that type, not one with signed or object values.
    /// </summary>
    [HotfixDelegateAttribute]
    public delegate System.Collections.Generic.Dictionary<System.String, System.UInt32> __Gen_Hotfix_Delegate428(System.Object p0);
    [HotfixDelegateAttribute]
    public delegate System.String __Gen_Hotfix_Delegate429(System.Object p0, System.UInt32 p1, System.UInt32 p2, System.UInt32 p3);
    [HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate43(System.Object p0, HeadWordsUsage p1, System.Int32 p2);
    [HotfixDelegateAttribute]
    public delegate System.Collections.Generic.List<EquipInfo> __Gen_Hotfix_Delegate430(System.Object p0);
    [HotfixDelegateAttribute]
    public delegate System.Boolean __Gen_Hotfix_Delegate431(System.Object p0, UnityEngine.Vector3 p1, System.Int32 p2);
    /// <summary>
    /// This line and 149 both return msg_state_par. The second adds a UInt32 after the instance, so
    /// the one-argument and two-argument forms need separate delegates.
    /// </summary>
    [HotfixDelegateAttribute]
    public delegate msg_state_par __Gen_Hotfix_Delegate432(System.Object p0);
    [HotfixDelegateAttribute]
    public delegate msg_state_par __Gen_Hotfix_Delegate433(System.Object p0, System.UInt32 p1);
    [HotfixDelegateAttribute]
    public delegate System.Collections.Generic.List<msg_state_par> __Gen_Hotfix_Delegate434(System.Object p0);
    [HotfixDelegateAttribute]
    public delegate EquipInfo __Gen_Hotfix_Delegate435(System.Object p0);
    /// <summary>
    /// The three Int64 values in p0, p2 and p3 stay 64-bit. A version with 32-bit integers would be
    /// a different shape, and no instance slot leads the list.
    /// </summary>
    [HotfixDelegateAttribute]
    public delegate System.Boolean __Gen_Hotfix_Delegate436(System.Int64 p0, System.Object p1, System.Int64 p2, System.Int64 p3);
    [HotfixDelegateAttribute]
    public delegate System.Boolean __Gen_Hotfix_Delegate437(System.Object p0, System.Object p1, System.UInt32 p2, System.UInt32 p3);
    [HotfixDelegateAttribute]
    public delegate System.Boolean __Gen_Hotfix_Delegate438(System.Object p0, System.Object p1, System.Object p2, System.Boolean p3);
    /// <summary>
    /// This shape has no instance slot: a UInt32 comes first and a single reference follows, and it
    /// returns a flag. The shape at 165 has the same inputs but returns Int32, so the result type
    /// alone keeps them apart.
    /// </summary>
    [HotfixDelegateAttribute]
    public delegate System.Boolean __Gen_Hotfix_Delegate439(System.UInt32 p0, System.Object p1);
    [HotfixDelegateAttribute]
    public delegate System.String __Gen_Hotfix_Delegate44(System.Object p0, HeadWordsUsage p1, System.Int32 p2, System.Int32 p3);
    [HotfixDelegateAttribute]
    public delegate System.Int32 __Gen_Hotfix_Delegate440(System.UInt32 p0, System.Object p1);
    [HotfixDelegateAttribute]
    public delegate BossGraveManager __Gen_Hotfix_Delegate441();
    [HotfixDelegateAttribute]
    public delegate System.Collections.Generic.List<boss_spawn> __Gen_Hotfix_Delegate442(System.Object p0, System.Object p1);
    [HotfixDelegateAttribute]
    public delegate System.Int32 __Gen_Hotfix_Delegate443(System.Object p0, System.Int32 p1, System.Int32 p2, System.Boolean p3, System.Boolean p4);
    [HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate444(System.Object p0, System.Int32 p1, System.Boolean p2, System.Boolean p3);
    [HotfixDelegateAttribute]
    public delegate System.Collections.IEnumerator __Gen_Hotfix_Delegate445(System.Object p0, System.Int32 p1, System.Boolean p2, System.Boolean p3);
    [HotfixDelegateAttribute]
    public delegate UnityEngine.SkinnedMeshRenderer __Gen_Hotfix_Delegate446(System.Object p0);
    [HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate447(System.Object p0, System.Int32 p1, System.Boolean p2, System.Object p3);
    [HotfixDelegateAttribute]
    public delegate System.Collections.IEnumerator __Gen_Hotfix_Delegate448(System.Object p0, System.Int32 p1, System.Boolean p2, System.Int32 p3, System.Object p4);
    [HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate449(System.Object p0, System.Int32 p1, System.Boolean p2, System.Object p3, System.Boolean p4, System.Object p5);
    [HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate45(System.Object p0, System.UInt32 p1, HeadWordsUsage p2, System.Object p3, System.Single p4, System.Single p5, System.Int32 p6);
    [HotfixDelegateAttribute]
    public delegate System.Collections.IEnumerator __Gen_Hotfix_Delegate450(System.Object p0, System.Int32 p1, System.Object p2, System.Boolean p3, System.Object p4, System.Boolean p5, System.Object p6, System.Object p7);
    [HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate451(System.Object p0, System.Object p1, System.Object p2, System.Boolean p3, System.Object p4, UnityEngine.Vector3 p5, UnityEngine.Vector3 p6);
    [HotfixDelegateAttribute]
    public delegate DropItemManager __Gen_Hotfix_Delegate452();
    [HotfixDelegateAttribute]
    public delegate System.Collections.IEnumerator __Gen_Hotfix_Delegate453(System.Object p0, System.Object p1, System.Object p2, System.Object p3, UnityEngine.Vector3 p4, System.Object p5);
    [HotfixDelegateAttribute]
    public delegate MonsterManager __Gen_Hotfix_Delegate454();
    /// <summary>
    /// Here the UInt32 after the instance is the only extra input. The shapes at 57 and 69 return
    /// the same BaseController type but take no integer, so each needs its own delegate.
    /// </summary>
    [HotfixDelegateAttribute]
    public delegate BaseController __Gen_Hotfix_Delegate455(System.Object p0, System.UInt32 p1);
    [HotfixDelegateAttribute]
    public delegate SpecialNameColorType __Gen_Hotfix_Delegate456(System.Object p0, System.Int32 p1);
    [HotfixDelegateAttribute]
    public delegate System.Single __Gen_Hotfix_Delegate457(System.Object p0, System.UInt32 p1);
    [HotfixDelegateAttribute]
    public delegate NpcManager __Gen_Hotfix_Delegate458();
    [HotfixDelegateAttribute]
    public delegate NPCController __Gen_Hotfix_Delegate459(System.Object p0, System.UInt32 p1);
    [HotfixDelegateAttribute]
    public delegate UIPanel __Gen_Hotfix_Delegate46(System.Object p0);
    [HotfixDelegateAttribute]
    public delegate PlayerManager __Gen_Hotfix_Delegate460();
    [HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate461(System.Object p0, System.UInt32 p1, System.UInt32 p2, System.Boolean p3);
    [HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate462(System.Object p0, System.UInt32 p1, System.Boolean p2, System.Object p3);
    [HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate463(System.Object p0, System.Object p1, System.Int32 p2, System.Int32 p3, System.Boolean p4, System.Boolean p5);
    [HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate464(System.Object p0, System.Object p1, System.UInt32 p2, System.UInt32 p3);
    [HotfixDelegateAttribute]
    public delegate System.Collections.IEnumerator __Gen_Hotfix_Delegate465(System.Object p0, System.Object p1, System.Int32 p2);
    [HotfixDelegateAttribute]
    public delegate BaseAttrInfo __Gen_Hotfix_Delegate466(System.Object p0, System.UInt32 p1);
    [HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate467(System.Object p0, System.Int32 p1, System.Int32 p2, System.Object p3);
    [HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate468(System.Object p0, System.UInt32 p1, System.UInt32 p2, System.Boolean p3, System.Int32 p4);
    [HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate469(System.Object p0, System.UInt32 p1, System.Boolean p2, System.UInt32 p3);
    [HotfixDelegateAttribute]
    public delegate System.Int32 __Gen_Hotfix_Delegate47(System.Object p0, System.Object p1, System.Object p2, System.Object p3);
    [HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate470(System.Object p0, System.Object p1, System.UInt32 p2, System.Int32 p3);
    [HotfixDelegateAttribute]
    public delegate System.Collections.Generic.List<skillsInfo> __Gen_Hotfix_Delegate471(System.Object p0, System.UInt32 p1);
    /// <summary>
    /// The list holds UInt32, not Int32. A replacement built with signed values produces a
    /// different list type and will not satisfy this return.
    /// </summary>
    [HotfixDelegateAttribute]
    public delegate System.Collections.Generic.List<System.UInt32> __Gen_Hotfix_Delegate472(System.Object p0, System.Object p1);
    [HotfixDelegateAttribute]
    public delegate RemotePlayerManager __Gen_Hotfix_Delegate473();
    [HotfixDelegateAttribute]
    public delegate RemotePlayerInfo __Gen_Hotfix_Delegate474(System.Object p0, System.UInt32 p1);
    [HotfixDelegateAttribute]
    public delegate RemotePlayerEnter __Gen_Hotfix_Delegate475(System.Object p0, System.UInt32 p1);
    [HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate476(System.Object p0, System.UInt32 p1, System.Int32 p2, System.Boolean p3, System.Boolean p4);
    [HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate477(System.Object p0, System.UInt32 p1, System.Object p2, System.Int32 p3, System.Boolean p4, System.Boolean p5);
    [HotfixDelegateAttribute]
    public delegate SkillBtnContainer __Gen_Hotfix_Delegate478(System.Object p0, System.Int32 p1);
    [HotfixDelegateAttribute]
    public delegate System.Collections.Generic.List<msg_quickbar> __Gen_Hotfix_Delegate479(System.Object p0);
    [HotfixDelegateAttribute]
    public delegate System.Int32 __Gen_Hotfix_Delegate48(System.Object p0);
    [HotfixDelegateAttribute]
    public delegate System.UInt32 __Gen_Hotfix_Delegate480(System.Object p0, System.Int32 p1, System.UInt32 p2);
    [HotfixDelegateAttribute]
    public delegate skillsInfo __Gen_Hotfix_Delegate481(System.Object p0, System.Object p1);
    [HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate482(System.Object p0, System.Object p1, System.Int32 p2, System.Boolean p3);
    [HotfixDelegateAttribute]
    public delegate SkillCdController __Gen_Hotfix_Delegate483();
    [HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate484(System.Object p0, System.Int32 p1, System.Single p2);
    [HotfixDelegateAttribute]
    public delegate System.Collections.IEnumerator __Gen_Hotfix_Delegate485(System.Object p0, System.Int32 p1, System.Single p2);
    [HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate486(System.Object p0, System.Int32 p1, System.Boolean p2);
    [HotfixDelegateAttribute]
    public delegate SkillChangeController __Gen_Hotfix_Delegate487();
    [HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate488(System.Object p0, System.Int32 p1, System.Object p2, System.Object p3, System.Object p4);
    [HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate489(System.Object p0, System.Object p1, System.Int32 p2, System.Object p3);
    [HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate49(System.Object p0, System.Object p1, System.Int32 p2, UnityEngine.Vector3 p3);
    [HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate490(System.Object p0, del_education p1);
    [HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate491(System.Object p0, System.Int32 p1, System.UInt32 p2, System.Boolean p3, System.Object p4);
    [HotfixDelegateAttribute]
    public delegate applyItem __Gen_Hotfix_Delegate492(System.Object p0);
    [HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate493(System.Object p0, System.Int32 p1, System.UInt32 p2, System.Int32 p3);
    /// <summary>
    /// This takes one unsigned argument and has no instance slot, so it fits a static method with a
    /// single UInt32 input and no result.
    /// </summary>
    [HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate494(System.UInt32 p0);
    [HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate495(System.Object p0, System.Object p1, System.Object p2, System.UInt32 p3, System.Boolean p4, System.Object p5);
    [HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate496(System.Object p0, System.Object p1, System.Object p2, System.Object p3, System.Boolean p4, System.Object p5, System.Object p6);
    [HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate497(System.Object p0, System.Object p1, System.Object p2, System.Object p3, System.Object p4, System.Object p5, System.Boolean p6, System.Object p7, System.Object p8);
    [HotfixDelegateAttribute]
    public delegate inviteItem __Gen_Hotfix_Delegate498(System.Object p0);
    [HotfixDelegateAttribute]
    public delegate System.Collections.Generic.List<clan_plysC> __Gen_Hotfix_Delegate499(System.Object p0);
    [HotfixDelegateAttribute]
    public delegate Cross.Variant __Gen_Hotfix_Delegate5(System.Object p0, System.Object p1, System.UInt32 p2);
    [HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate50(System.Object p0, System.Int32 p1, System.Object p2);
    [HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate500(System.Object p0, System.Int32 p1, System.Object p2, System.Object p3, System.Boolean p4, System.Int32 p5, System.Object p6);
    [HotfixDelegateAttribute]
    public delegate System.String __Gen_Hotfix_Delegate501(System.Object p0, System.Int32 p1, System.Object p2);
    [HotfixDelegateAttribute]
    public delegate teamItem __Gen_Hotfix_Delegate502(System.Object p0);
    [HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate503(System.Object p0, System.Object p1, System.Object p2, System.Boolean p3, System.Boolean p4);
    [HotfixDelegateAttribute]
    public delegate EquipInfo __Gen_Hotfix_Delegate504(System.Object p0, System.Object p1);
    [HotfixDelegateAttribute]
    public delegate System.Collections.Generic.List<Cross.Variant> __Gen_Hotfix_Delegate505(System.Object p0, System.Object p1, System.Object p2, System.Object p3);
    /// <summary>
    /// This List of System.Object differs from the Cross.Variant lists at 309 and 313 only in
    /// element type. C# generic lists are invariant, so a list of one element type is not accepted
    /// where the other is declared.
    /// </summary>
    [HotfixDelegateAttribute]
    public delegate System.Collections.Generic.List<System.Object> __Gen_Hotfix_Delegate506(System.Object p0, System.Object p1, System.Object p2, System.Object p3);
    [HotfixDelegateAttribute]
    public delegate System.Collections.Generic.List<Cross.Variant> __Gen_Hotfix_Delegate507(System.Object p0, System.Object p1, System.Object p2, System.Object p3, System.Object p4);
    [HotfixDelegateAttribute]
    public delegate Cross.Variant __Gen_Hotfix_Delegate508(System.Object p0, System.Object p1, System.Object p2, System.Object p3);
    [HotfixDelegateAttribute]
    public delegate System.String __Gen_Hotfix_Delegate509(System.Object p0, System.Object p1, System.Object p2, System.Object p3, System.Object p4);
    /// <summary>
    /// This is the widest shape in the file, with twelve parameters. p0, p1, p3, p8, p9 and p10 are
    /// widened references, p2, p6 and p7 are Int32, p4 and p11 are UInt32, and p5 is a flag. A
    /// replacement has to read them in exactly this order.
    /// </summary>
    [HotfixDelegateAttribute]
    public delegate System.Int32 __Gen_Hotfix_Delegate51(System.Object p0, System.Object p1, System.Int32 p2, System.Object p3, System.UInt32 p4, System.Boolean p5, System.Int32 p6, System.Int32 p7, System.Object p8, System.Object p9, System.Object p10, System.UInt32 p11);
    [HotfixDelegateAttribute]
    public delegate System.Int32 __Gen_Hotfix_Delegate510(System.Object p0, System.Object p1, System.Object p2, System.Object p3, System.Object p4);
    [HotfixDelegateAttribute]
    public delegate System.Int32 __Gen_Hotfix_Delegate511(System.Object p0, System.Object p1, System.Object p2, System.Object p3, System.Int32 p4, System.Boolean p5, System.Boolean p6, System.Int32 p7);
    [HotfixDelegateAttribute]
    public delegate Cross.Variant __Gen_Hotfix_Delegate512(System.Object p0, System.Object p1, System.Int32 p2, System.Int32 p3);
    [HotfixDelegateAttribute]
    public delegate System.String __Gen_Hotfix_Delegate513(System.Object p0, System.Object p1, System.Object p2, System.Object p3, System.Int32 p4, System.Int32 p5, System.Boolean p6, System.Boolean p7);
    [HotfixDelegateAttribute]
    public delegate System.Int32 __Gen_Hotfix_Delegate514(System.Object p0, System.Object p1, System.Object p2, System.Object p3, System.Int32 p4, System.Int32 p5, System.Boolean p6, System.Boolean p7);
    [HotfixDelegateAttribute]
    public delegate UIToolTipManager __Gen_Hotfix_Delegate515();
    [HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate516(System.Object p0, System.Object p1, PopTipMsgType p2, System.Int32 p3, System.Boolean p4);
    [HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate517(System.Object p0, System.Object p1, System.Object p2, System.Object p3, System.Object p4, System.Boolean p5);
    [HotfixDelegateAttribute]
    public delegate System.Collections.Generic.List<ProcessIcon> __Gen_Hotfix_Delegate518(System.Object p0, System.Object p1);
    [HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate519(System.Object p0, System.Object p1, System.Object p2, System.Int32 p3);
    /// <summary>
    /// This is close to 51 but not interchangeable. It has eleven parameters, p4 is a reference
    /// rather than UInt32, and only p2 and p6 are Int32, so a method fitting one cannot bind to the
    /// other.
    /// </summary>
    [HotfixDelegateAttribute]
    public delegate System.Int32 __Gen_Hotfix_Delegate52(System.Object p0, System.Object p1, System.Int32 p2, System.Object p3, System.Object p4, System.Boolean p5, System.Int32 p6, System.Object p7, System.Object p8, System.Object p9, System.UInt32 p10);
    [HotfixDelegateAttribute]
    public delegate System.Collections.Generic.List<BagItem> __Gen_Hotfix_Delegate520(System.Object p0, System.Object p1);
    [HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate521(System.Object p0, System.Object p1, System.Object p2, System.Object p3, System.Single p4);
    [HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate522(System.Object p0, System.Object p1, UnityEngine.Vector3 p2, UnityEngine.Vector3 p3, System.Int32 p4, System.Single p5, System.Object p6);
    [HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate523(System.Object p0, System.Object p1, UnityEngine.Vector3 p2, UnityEngine.Vector3 p3, System.Int32 p4);
    [HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate524(System.Object p0, System.UInt32 p1, System.Int32 p2, System.Object p3, System.Boolean p4);
    [HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate525(System.Object p0, System.UInt32 p1, System.Single p2, System.Object p3, System.Boolean p4);
    [HotfixDelegateAttribute]
    public delegate CameraEffectManager __Gen_Hotfix_Delegate526();
    [HotfixDelegateAttribute]
    public delegate System.Collections.IEnumerator __Gen_Hotfix_Delegate527(System.Object p0, System.Single p1, System.Single p2);
    [HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate528(System.Object p0, System.Boolean p1, System.Single p2);
    [HotfixDelegateAttribute]
    public delegate FreeLookCam __Gen_Hotfix_Delegate529();
    [HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate53(System.Object p0, System.Object p1, System.Boolean p2, System.Int32 p3);
    /// <summary>
    /// Four Vector2 values follow the instance and a flag comes back. All four are copies, so
    /// nothing the replacement does to them is visible to the caller.
    /// </summary>
    [HotfixDelegateAttribute]
    public delegate System.Boolean __Gen_Hotfix_Delegate530(System.Object p0, UnityEngine.Vector2 p1, UnityEngine.Vector2 p2, UnityEngine.Vector2 p3, UnityEngine.Vector2 p4);
    [HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate531(System.Object p0, System.Boolean p1, System.Single p2, System.Single p3, System.Single p4);
    [HotfixDelegateAttribute]
    public delegate System.Collections.IEnumerator __Gen_Hotfix_Delegate532(System.Object p0, System.Object p1, System.Boolean p2);
    [HotfixDelegateAttribute]
    public delegate UnityEngine.Camera __Gen_Hotfix_Delegate533(System.Object p0);
    [HotfixDelegateAttribute]
    public delegate PlayerControllerSimple __Gen_Hotfix_Delegate534();
    [HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate535(System.Object p0, System.Int32 p1, System.Int32 p2, UnityEngine.Vector3 p3);
    [HotfixDelegateAttribute]
    public delegate System.Collections.IEnumerator __Gen_Hotfix_Delegate536(System.Object p0, System.Int32 p1, System.Int32 p2, UnityEngine.Vector3 p3);
    [HotfixDelegateAttribute]
    public delegate CharbuilderManager __Gen_Hotfix_Delegate537();
    [HotfixDelegateAttribute]
    public delegate DLManager __Gen_Hotfix_Delegate538();
    [HotfixDelegateAttribute]
    public delegate System.Collections.Generic.List<GameFileVersionConfig> __Gen_Hotfix_Delegate539(System.Object p0, System.Object p1, System.Int32 p2);
    [HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate54(System.Object p0, System.Object p1, System.Boolean p2, System.Object p3);
    [HotfixDelegateAttribute]
    public delegate GUIManager __Gen_Hotfix_Delegate540();
    [HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate541(System.Object p0, open_window_type p1, System.Boolean p2);
    /// <summary>
    /// This line through 461, plus 575, follows the same parameterless accessor pattern for panel
    /// types. Each panel type is returned as itself, so renaming or removing one of those classes
    /// stops this file from compiling.
    /// </summary>
    [HotfixDelegateAttribute]
    public delegate Pad_NewServerActive __Gen_Hotfix_Delegate542();
    [HotfixDelegateAttribute]
    public delegate Pad_Tutorial __Gen_Hotfix_Delegate543();
    [HotfixDelegateAttribute]
    public delegate SuperForgePanel __Gen_Hotfix_Delegate544();
    [HotfixDelegateAttribute]
    public delegate Pad_cutscene __Gen_Hotfix_Delegate545();
    [HotfixDelegateAttribute]
    public delegate Pad_BlackTalk __Gen_Hotfix_Delegate546();
    [HotfixDelegateAttribute]
    public delegate Pad_Transfer __Gen_Hotfix_Delegate547();
    [HotfixDelegateAttribute]
    public delegate Pad_GetTreasure __Gen_Hotfix_Delegate548();
    [HotfixDelegateAttribute]
    public delegate Pad_MainGUI __Gen_Hotfix_Delegate549();
    [HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate55(System.Object p0, System.Object p1, System.UInt32 p2);
    [HotfixDelegateAttribute]
    public delegate EffectManager __Gen_Hotfix_Delegate550();
    [HotfixDelegateAttribute]
    public delegate ChatRoom __Gen_Hotfix_Delegate551();
    [HotfixDelegateAttribute]
    public delegate BagPad __Gen_Hotfix_Delegate552();
    [HotfixDelegateAttribute]
    public delegate PlayerSkills __Gen_Hotfix_Delegate553();
    [HotfixDelegateAttribute]
    public delegate ForgePanel __Gen_Hotfix_Delegate554();
    [HotfixDelegateAttribute]
    public delegate PlayerShopPanel __Gen_Hotfix_Delegate555();
    [HotfixDelegateAttribute]
    public delegate ComposePanel __Gen_Hotfix_Delegate556();
    [HotfixDelegateAttribute]
    public delegate Pad_changeName __Gen_Hotfix_Delegate557();
    [HotfixDelegateAttribute]
    public delegate pad_system __Gen_Hotfix_Delegate558();
    [HotfixDelegateAttribute]
    public delegate pad_Wuxun __Gen_Hotfix_Delegate559();
    [HotfixDelegateAttribute]
    public delegate System.String __Gen_Hotfix_Delegate56(System.Object p0, System.UInt32 p1);
    [HotfixDelegateAttribute]
    public delegate pad_npc __Gen_Hotfix_Delegate560();
    [HotfixDelegateAttribute]
    public delegate mapPanel __Gen_Hotfix_Delegate561();
    /// <summary>
    /// This takes the instance and one UInt32 and returns a string. The shape at 97 differs by
    /// taking two Int32 values, so signedness and count both separate them.
    /// </summary>
    [HotfixDelegateAttribute]
    public delegate ActivityHall __Gen_Hotfix_Delegate562();
    [HotfixDelegateAttribute]
    public delegate GUIScriptEnter __Gen_Hotfix_Delegate563();
    [HotfixDelegateAttribute]
    public delegate Pad_Cloak __Gen_Hotfix_Delegate564();
    [HotfixDelegateAttribute]
    public delegate Pad_GiftBag __Gen_Hotfix_Delegate565();
    [HotfixDelegateAttribute]
    public delegate OnlineShop __Gen_Hotfix_Delegate566();
    [HotfixDelegateAttribute]
    public delegate HeadsDisplay __Gen_Hotfix_Delegate567();
    [HotfixDelegateAttribute]
    public delegate pad_fcm __Gen_Hotfix_Delegate568();
    [HotfixDelegateAttribute]
    public delegate ClanPanel __Gen_Hotfix_Delegate569();
    [HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate57(System.Object p0, System.Object p1, System.Boolean p2, System.UInt32 p3);
    [HotfixDelegateAttribute]
    public delegate RoleInfoScript __Gen_Hotfix_Delegate570();
    [HotfixDelegateAttribute]
    public delegate Pad_Destiny __Gen_Hotfix_Delegate571();
    [HotfixDelegateAttribute]
    public delegate Pad_CopyMap __Gen_Hotfix_Delegate572();
    [HotfixDelegateAttribute]
    public delegate Pad_DestinyExchange __Gen_Hotfix_Delegate573();
    [HotfixDelegateAttribute]
    public delegate TeamScript __Gen_Hotfix_Delegate574();
    [HotfixDelegateAttribute]
    public delegate Pad_TeamConfirm __Gen_Hotfix_Delegate575();
}

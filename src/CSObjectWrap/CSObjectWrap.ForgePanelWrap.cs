namespace CSObjectWrap {
    using System;
    using XLua;
    
    
    public partial class ForgePanelWrap {
        
        /// <summary>
        /// Builds the two Lua-side tables for ForgePanel: the per-instance tables that scripts
        /// reach through a ForgePanel object, and the class table that scripts reach through the
        /// type itself. Each quoted string below is the exact key a script uses. Renaming a string
        /// breaks every script that calls it, even though the C# still compiles. Renaming the C#
        /// member does not change the string. Each wrapper that a string points at (_m_, _g_get_,
        /// _s_set_, __CreateInstance) is a member of this partial class.
        /// </summary>
        public static void __Register(System.IntPtr L) {
            // Each Lua state has its own translator. The same one must be passed to every Begin
            // and End call below, so that the objects and types registered here map to the state
            // they were registered in.
            XLua.ObjectTranslator translator = XLua.ObjectTranslatorPool.Instance.Find(L);
            // The counts after the translator are the meta, method, getter and setter counts, in
            // that order. 0 means no metamethods, such as operators, are added for ForgePanel. 102
            // is the number of METHOD_IDX entries that follow, and 126 is the number of GETTER_IDX
            // entries and also of SETTER_IDX entries. They size the tables ahead of time, so
            // adding or removing an entry should change the matching count. -1 leaves the type id
            // for the translator to look up rather than fixing one here. The Begin call opens
            // tables that the RegisterFunc calls fill in. Every registration must therefore sit
            // between this line and EndObjectRegister, and moving one outside that span would
            // register it against the wrong stack state.
            XLua.Utils.BeginObjectRegister(typeof(ForgePanel), L, translator, 0, 102, 126, 126, -1);
            // Method entries are called from Lua with colon syntax on a ForgePanel instance. The
            // order of these lines does not affect lookup, but a name used twice in the same table
            // keeps only the later function.
            XLua.Utils.RegisterFunc(L, XLua.Utils.METHOD_IDX, "creatBag", new XLua.LuaDLL.lua_CSFunction(_m_creatBag));
            XLua.Utils.RegisterFunc(L, XLua.Utils.METHOD_IDX, "CreateGuiBagItems", new XLua.LuaDLL.lua_CSFunction(_m_CreateGuiBagItems));
            XLua.Utils.RegisterFunc(L, XLua.Utils.METHOD_IDX, "ShowPad", new XLua.LuaDLL.lua_CSFunction(_m_ShowPad));
            XLua.Utils.RegisterFunc(L, XLua.Utils.METHOD_IDX, "SwitchToggle", new XLua.LuaDLL.lua_CSFunction(_m_SwitchToggle));
            XLua.Utils.RegisterFunc(L, XLua.Utils.METHOD_IDX, "OnClickClose", new XLua.LuaDLL.lua_CSFunction(_m_OnClickClose));
            XLua.Utils.RegisterFunc(L, XLua.Utils.METHOD_IDX, "OnTween1Finished", new XLua.LuaDLL.lua_CSFunction(_m_OnTween1Finished));
            XLua.Utils.RegisterFunc(L, XLua.Utils.METHOD_IDX, "OnTween2Finished", new XLua.LuaDLL.lua_CSFunction(_m_OnTween2Finished));
            XLua.Utils.RegisterFunc(L, XLua.Utils.METHOD_IDX, "OnTween3Finished", new XLua.LuaDLL.lua_CSFunction(_m_OnTween3Finished));
            XLua.Utils.RegisterFunc(L, XLua.Utils.METHOD_IDX, "OnTween1Clicked", new XLua.LuaDLL.lua_CSFunction(_m_OnTween1Clicked));
            XLua.Utils.RegisterFunc(L, XLua.Utils.METHOD_IDX, "OnTween2Clicked", new XLua.LuaDLL.lua_CSFunction(_m_OnTween2Clicked));
            XLua.Utils.RegisterFunc(L, XLua.Utils.METHOD_IDX, "OnTween3Clicked", new XLua.LuaDLL.lua_CSFunction(_m_OnTween3Clicked));
            XLua.Utils.RegisterFunc(L, XLua.Utils.METHOD_IDX, "OnClickBtnRemark", new XLua.LuaDLL.lua_CSFunction(_m_OnClickBtnRemark));
            XLua.Utils.RegisterFunc(L, XLua.Utils.METHOD_IDX, "SetBbisBagItem2", new XLua.LuaDLL.lua_CSFunction(_m_SetBbisBagItem2));
            XLua.Utils.RegisterFunc(L, XLua.Utils.METHOD_IDX, "OnClickChainStrengthen", new XLua.LuaDLL.lua_CSFunction(_m_OnClickChainStrengthen));
            XLua.Utils.RegisterFunc(L, XLua.Utils.METHOD_IDX, "OnClickChainInlay", new XLua.LuaDLL.lua_CSFunction(_m_OnClickChainInlay));
            XLua.Utils.RegisterFunc(L, XLua.Utils.METHOD_IDX, "OnClickChainSoul", new XLua.LuaDLL.lua_CSFunction(_m_OnClickChainSoul));
            XLua.Utils.RegisterFunc(L, XLua.Utils.METHOD_IDX, "OnClickStrengthenBagItems1", new XLua.LuaDLL.lua_CSFunction(_m_OnClickStrengthenBagItems1));
            XLua.Utils.RegisterFunc(L, XLua.Utils.METHOD_IDX, "OnClickStrengthenBagItems2", new XLua.LuaDLL.lua_CSFunction(_m_OnClickStrengthenBagItems2));
            XLua.Utils.RegisterFunc(L, XLua.Utils.METHOD_IDX, "OnClickStrengthen", new XLua.LuaDLL.lua_CSFunction(_m_OnClickStrengthen));
            XLua.Utils.RegisterFunc(L, XLua.Utils.METHOD_IDX, "SetStrengthenPanelByBageItem", new XLua.LuaDLL.lua_CSFunction(_m_SetStrengthenPanelByBageItem));
            XLua.Utils.RegisterFunc(L, XLua.Utils.METHOD_IDX, "SetStrengthenText", new XLua.LuaDLL.lua_CSFunction(_m_SetStrengthenText));
            XLua.Utils.RegisterFunc(L, XLua.Utils.METHOD_IDX, "PutStrengthenEquipmentInBag", new XLua.LuaDLL.lua_CSFunction(_m_PutStrengthenEquipmentInBag));
            XLua.Utils.RegisterFunc(L, XLua.Utils.METHOD_IDX, "OnClickStrengPlusToM", new XLua.LuaDLL.lua_CSFunction(_m_OnClickStrengPlusToM));
            XLua.Utils.RegisterFunc(L, XLua.Utils.METHOD_IDX, "ShowSale", new XLua.LuaDLL.lua_CSFunction(_m_ShowSale));
            XLua.Utils.RegisterFunc(L, XLua.Utils.METHOD_IDX, "OnClickBodyItems", new XLua.LuaDLL.lua_CSFunction(_m_OnClickBodyItems));
            XLua.Utils.RegisterFunc(L, XLua.Utils.METHOD_IDX, "OnClickInlayBagItems1", new XLua.LuaDLL.lua_CSFunction(_m_OnClickInlayBagItems1));
            XLua.Utils.RegisterFunc(L, XLua.Utils.METHOD_IDX, "OnClickInlayBagItems2", new XLua.LuaDLL.lua_CSFunction(_m_OnClickInlayBagItems2));
            XLua.Utils.RegisterFunc(L, XLua.Utils.METHOD_IDX, "OnClickInlayPlus", new XLua.LuaDLL.lua_CSFunction(_m_OnClickInlayPlus));
            XLua.Utils.RegisterFunc(L, XLua.Utils.METHOD_IDX, "OnClickHc", new XLua.LuaDLL.lua_CSFunction(_m_OnClickHc));
            XLua.Utils.RegisterFunc(L, XLua.Utils.METHOD_IDX, "OnClickDbBoss", new XLua.LuaDLL.lua_CSFunction(_m_OnClickDbBoss));
            XLua.Utils.RegisterFunc(L, XLua.Utils.METHOD_IDX, "SetInlayPanelByBageItem", new XLua.LuaDLL.lua_CSFunction(_m_SetInlayPanelByBageItem));
            XLua.Utils.RegisterFunc(L, XLua.Utils.METHOD_IDX, "PutInlayEquipmentInBag", new XLua.LuaDLL.lua_CSFunction(_m_PutInlayEquipmentInBag));
            XLua.Utils.RegisterFunc(L, XLua.Utils.METHOD_IDX, "hasStn", new XLua.LuaDLL.lua_CSFunction(_m_hasStn));
            XLua.Utils.RegisterFunc(L, XLua.Utils.METHOD_IDX, "OnClickStone0", new XLua.LuaDLL.lua_CSFunction(_m_OnClickStone0));
            XLua.Utils.RegisterFunc(L, XLua.Utils.METHOD_IDX, "OnClickStone1", new XLua.LuaDLL.lua_CSFunction(_m_OnClickStone1));
            XLua.Utils.RegisterFunc(L, XLua.Utils.METHOD_IDX, "OnClickStone2", new XLua.LuaDLL.lua_CSFunction(_m_OnClickStone2));
            XLua.Utils.RegisterFunc(L, XLua.Utils.METHOD_IDX, "OnClickStone3", new XLua.LuaDLL.lua_CSFunction(_m_OnClickStone3));
            XLua.Utils.RegisterFunc(L, XLua.Utils.METHOD_IDX, "OnClickBtnChange", new XLua.LuaDLL.lua_CSFunction(_m_OnClickBtnChange));
            XLua.Utils.RegisterFunc(L, XLua.Utils.METHOD_IDX, "OnOpenSlotSure", new XLua.LuaDLL.lua_CSFunction(_m_OnOpenSlotSure));
            XLua.Utils.RegisterFunc(L, XLua.Utils.METHOD_IDX, "WhenEquipStoneChange", new XLua.LuaDLL.lua_CSFunction(_m_WhenEquipStoneChange));
            XLua.Utils.RegisterFunc(L, XLua.Utils.METHOD_IDX, "CloseGotoTips", new XLua.LuaDLL.lua_CSFunction(_m_CloseGotoTips));
            XLua.Utils.RegisterFunc(L, XLua.Utils.METHOD_IDX, "SetAttachedPanelDefault", new XLua.LuaDLL.lua_CSFunction(_m_SetAttachedPanelDefault));
            XLua.Utils.RegisterFunc(L, XLua.Utils.METHOD_IDX, "OnClickAttachedBagItems1", new XLua.LuaDLL.lua_CSFunction(_m_OnClickAttachedBagItems1));
            XLua.Utils.RegisterFunc(L, XLua.Utils.METHOD_IDX, "OnClickAttachedBagItems2", new XLua.LuaDLL.lua_CSFunction(_m_OnClickAttachedBagItems2));
            XLua.Utils.RegisterFunc(L, XLua.Utils.METHOD_IDX, "SetAttachedPanelByBageItem", new XLua.LuaDLL.lua_CSFunction(_m_SetAttachedPanelByBageItem));
            XLua.Utils.RegisterFunc(L, XLua.Utils.METHOD_IDX, "OnClickBuyAttachedNeedItem", new XLua.LuaDLL.lua_CSFunction(_m_OnClickBuyAttachedNeedItem));
            XLua.Utils.RegisterFunc(L, XLua.Utils.METHOD_IDX, "OnClickBtnAttached", new XLua.LuaDLL.lua_CSFunction(_m_OnClickBtnAttached));
            XLua.Utils.RegisterFunc(L, XLua.Utils.METHOD_IDX, "OnClickRemoveAttached", new XLua.LuaDLL.lua_CSFunction(_m_OnClickRemoveAttached));
            XLua.Utils.RegisterFunc(L, XLua.Utils.METHOD_IDX, "OnRemoveAttachedSure", new XLua.LuaDLL.lua_CSFunction(_m_OnRemoveAttachedSure));
            XLua.Utils.RegisterFunc(L, XLua.Utils.METHOD_IDX, "WhenEquipAttachedChange", new XLua.LuaDLL.lua_CSFunction(_m_WhenEquipAttachedChange));
            XLua.Utils.RegisterFunc(L, XLua.Utils.METHOD_IDX, "OnClickPetBagItems1", new XLua.LuaDLL.lua_CSFunction(_m_OnClickPetBagItems1));
            XLua.Utils.RegisterFunc(L, XLua.Utils.METHOD_IDX, "SetPetPanelByBageItem", new XLua.LuaDLL.lua_CSFunction(_m_SetPetPanelByBageItem));
            XLua.Utils.RegisterFunc(L, XLua.Utils.METHOD_IDX, "OnClickPetBagItems2", new XLua.LuaDLL.lua_CSFunction(_m_OnClickPetBagItems2));
            XLua.Utils.RegisterFunc(L, XLua.Utils.METHOD_IDX, "OnClickBtnPetChange", new XLua.LuaDLL.lua_CSFunction(_m_OnClickBtnPetChange));
            XLua.Utils.RegisterFunc(L, XLua.Utils.METHOD_IDX, "OnClickBuyPetNeeditem", new XLua.LuaDLL.lua_CSFunction(_m_OnClickBuyPetNeeditem));
            XLua.Utils.RegisterFunc(L, XLua.Utils.METHOD_IDX, "WhenPetChange", new XLua.LuaDLL.lua_CSFunction(_m_WhenPetChange));
            XLua.Utils.RegisterFunc(L, XLua.Utils.METHOD_IDX, "SetEquipmentAttSoulPanelByBageItem", new XLua.LuaDLL.lua_CSFunction(_m_SetEquipmentAttSoulPanelByBageItem));
            XLua.Utils.RegisterFunc(L, XLua.Utils.METHOD_IDX, "OnClickEquipmentAttSoulBagItems1", new XLua.LuaDLL.lua_CSFunction(_m_OnClickEquipmentAttSoulBagItems1));
            XLua.Utils.RegisterFunc(L, XLua.Utils.METHOD_IDX, "OnClickEquipmentAttSoulBagItems2", new XLua.LuaDLL.lua_CSFunction(_m_OnClickEquipmentAttSoulBagItems2));
            XLua.Utils.RegisterFunc(L, XLua.Utils.METHOD_IDX, "OnClickBtnAttSoul", new XLua.LuaDLL.lua_CSFunction(_m_OnClickBtnAttSoul));
            XLua.Utils.RegisterFunc(L, XLua.Utils.METHOD_IDX, "WhenSoluLevelChange", new XLua.LuaDLL.lua_CSFunction(_m_WhenSoluLevelChange));
            XLua.Utils.RegisterFunc(L, XLua.Utils.METHOD_IDX, "UpdateSoluValue", new XLua.LuaDLL.lua_CSFunction(_m_UpdateSoluValue));
            XLua.Utils.RegisterFunc(L, XLua.Utils.METHOD_IDX, "OnClickFHItem", new XLua.LuaDLL.lua_CSFunction(_m_OnClickFHItem));
            XLua.Utils.RegisterFunc(L, XLua.Utils.METHOD_IDX, "OnClickEecoverySoulBagItems1", new XLua.LuaDLL.lua_CSFunction(_m_OnClickEecoverySoulBagItems1));
            XLua.Utils.RegisterFunc(L, XLua.Utils.METHOD_IDX, "OnClickRecoverySoulBagItems2", new XLua.LuaDLL.lua_CSFunction(_m_OnClickRecoverySoulBagItems2));
            XLua.Utils.RegisterFunc(L, XLua.Utils.METHOD_IDX, "OnClickButtonRecoverySoul", new XLua.LuaDLL.lua_CSFunction(_m_OnClickButtonRecoverySoul));
            XLua.Utils.RegisterFunc(L, XLua.Utils.METHOD_IDX, "SetRecoverySoulPanelByBageItem", new XLua.LuaDLL.lua_CSFunction(_m_SetRecoverySoulPanelByBageItem));
            XLua.Utils.RegisterFunc(L, XLua.Utils.METHOD_IDX, "refreshPanelStarTrans", new XLua.LuaDLL.lua_CSFunction(_m_refreshPanelStarTrans));
            XLua.Utils.RegisterFunc(L, XLua.Utils.METHOD_IDX, "ResetStarTrans", new XLua.LuaDLL.lua_CSFunction(_m_ResetStarTrans));
            XLua.Utils.RegisterFunc(L, XLua.Utils.METHOD_IDX, "OnClickStarTransBagItems1", new XLua.LuaDLL.lua_CSFunction(_m_OnClickStarTransBagItems1));
            XLua.Utils.RegisterFunc(L, XLua.Utils.METHOD_IDX, "OnClickStarTransBagItems2", new XLua.LuaDLL.lua_CSFunction(_m_OnClickStarTransBagItems2));
            XLua.Utils.RegisterFunc(L, XLua.Utils.METHOD_IDX, "SetStarTransByBageItem", new XLua.LuaDLL.lua_CSFunction(_m_SetStarTransByBageItem));
            XLua.Utils.RegisterFunc(L, XLua.Utils.METHOD_IDX, "SetStarTransText", new XLua.LuaDLL.lua_CSFunction(_m_SetStarTransText));
            XLua.Utils.RegisterFunc(L, XLua.Utils.METHOD_IDX, "PutTransEquipmentInBag", new XLua.LuaDLL.lua_CSFunction(_m_PutTransEquipmentInBag));
            XLua.Utils.RegisterFunc(L, XLua.Utils.METHOD_IDX, "OnStarTransClick", new XLua.LuaDLL.lua_CSFunction(_m_OnStarTransClick));
            XLua.Utils.RegisterFunc(L, XLua.Utils.METHOD_IDX, "AddBagItemForBagItemPack", new XLua.LuaDLL.lua_CSFunction(_m_AddBagItemForBagItemPack));
            XLua.Utils.RegisterFunc(L, XLua.Utils.METHOD_IDX, "UpdateBagItems", new XLua.LuaDLL.lua_CSFunction(_m_UpdateBagItems));
            XLua.Utils.RegisterFunc(L, XLua.Utils.METHOD_IDX, "UpdateAttSoulMaterial", new XLua.LuaDLL.lua_CSFunction(_m_UpdateAttSoulMaterial));
            XLua.Utils.RegisterFunc(L, XLua.Utils.METHOD_IDX, "RemoveBagItem", new XLua.LuaDLL.lua_CSFunction(_m_RemoveBagItem));
            XLua.Utils.RegisterFunc(L, XLua.Utils.METHOD_IDX, "UpdateEquipItemLevel", new XLua.LuaDLL.lua_CSFunction(_m_UpdateEquipItemLevel));
            // This group keeps its own lower-case naming. Scripts must use these keys exactly as
            // written, just like the others.
            XLua.Utils.RegisterFunc(L, XLua.Utils.METHOD_IDX, "eqp_forge", new XLua.LuaDLL.lua_CSFunction(_m_eqp_forge));
            XLua.Utils.RegisterFunc(L, XLua.Utils.METHOD_IDX, "eqp_shift", new XLua.LuaDLL.lua_CSFunction(_m_eqp_shift));
            XLua.Utils.RegisterFunc(L, XLua.Utils.METHOD_IDX, "eqp_adhere", new XLua.LuaDLL.lua_CSFunction(_m_eqp_adhere));
            XLua.Utils.RegisterFunc(L, XLua.Utils.METHOD_IDX, "eqp_adhere_del", new XLua.LuaDLL.lua_CSFunction(_m_eqp_adhere_del));
            XLua.Utils.RegisterFunc(L, XLua.Utils.METHOD_IDX, "FlagexEquip", new XLua.LuaDLL.lua_CSFunction(_m_FlagexEquip));
            XLua.Utils.RegisterFunc(L, XLua.Utils.METHOD_IDX, "eqp_modify_add_att", new XLua.LuaDLL.lua_CSFunction(_m_eqp_modify_add_att));
            XLua.Utils.RegisterFunc(L, XLua.Utils.METHOD_IDX, "eqp_super_forge", new XLua.LuaDLL.lua_CSFunction(_m_eqp_super_forge));
            XLua.Utils.RegisterFunc(L, XLua.Utils.METHOD_IDX, "clear_eqp_super_forge_att", new XLua.LuaDLL.lua_CSFunction(_m_clear_eqp_super_forge_att));
            XLua.Utils.RegisterFunc(L, XLua.Utils.METHOD_IDX, "eqp_active_att380", new XLua.LuaDLL.lua_CSFunction(_m_eqp_active_att380));
            XLua.Utils.RegisterFunc(L, XLua.Utils.METHOD_IDX, "eqp_veri_exatt", new XLua.LuaDLL.lua_CSFunction(_m_eqp_veri_exatt));
            XLua.Utils.RegisterFunc(L, XLua.Utils.METHOD_IDX, "eqp_transfar", new XLua.LuaDLL.lua_CSFunction(_m_eqp_transfar));
            XLua.Utils.RegisterFunc(L, XLua.Utils.METHOD_IDX, "eqp_fh", new XLua.LuaDLL.lua_CSFunction(_m_eqp_fh));
            XLua.Utils.RegisterFunc(L, XLua.Utils.METHOD_IDX, "eqp_fh_recover", new XLua.LuaDLL.lua_CSFunction(_m_eqp_fh_recover));
            XLua.Utils.RegisterFunc(L, XLua.Utils.METHOD_IDX, "embed_stone", new XLua.LuaDLL.lua_CSFunction(_m_embed_stone));
            XLua.Utils.RegisterFunc(L, XLua.Utils.METHOD_IDX, "open_slot", new XLua.LuaDLL.lua_CSFunction(_m_open_slot));
            XLua.Utils.RegisterFunc(L, XLua.Utils.METHOD_IDX, "eqp_decomp", new XLua.LuaDLL.lua_CSFunction(_m_eqp_decomp));
            XLua.Utils.RegisterFunc(L, XLua.Utils.METHOD_IDX, "eqp_up", new XLua.LuaDLL.lua_CSFunction(_m_eqp_up));
            XLua.Utils.RegisterFunc(L, XLua.Utils.METHOD_IDX, "initForgEffPanel", new XLua.LuaDLL.lua_CSFunction(_m_initForgEffPanel));
            XLua.Utils.RegisterFunc(L, XLua.Utils.METHOD_IDX, "CloseEffPanle", new XLua.LuaDLL.lua_CSFunction(_m_CloseEffPanle));
            XLua.Utils.RegisterFunc(L, XLua.Utils.METHOD_IDX, "ShowEffPanle", new XLua.LuaDLL.lua_CSFunction(_m_ShowEffPanle));
            XLua.Utils.RegisterFunc(L, XLua.Utils.METHOD_IDX, "ClickLeftjt", new XLua.LuaDLL.lua_CSFunction(_m_ClickLeftjt));
            // Last of the 102 method entries. A method added after this line without raising the
            // method count in BeginObjectRegister still registers, but outgrows the size reserved
            // for it.
            XLua.Utils.RegisterFunc(L, XLua.Utils.METHOD_IDX, "ClickRightjt", new XLua.LuaDLL.lua_CSFunction(_m_ClickRightjt));
            // Getter entries make a name readable as a field on the instance, such as
            // panel.templateBg, with no call. A getter and a method sharing one name would leave
            // one of them unreachable, so getter names stay distinct from the method names above.
            XLua.Utils.RegisterFunc(L, XLua.Utils.GETTER_IDX, "templateBg", new XLua.LuaDLL.lua_CSFunction(_g_get_templateBg));
            XLua.Utils.RegisterFunc(L, XLua.Utils.GETTER_IDX, "TogglesObj", new XLua.LuaDLL.lua_CSFunction(_g_get_TogglesObj));
            XLua.Utils.RegisterFunc(L, XLua.Utils.GETTER_IDX, "ToggleGrid", new XLua.LuaDLL.lua_CSFunction(_g_get_ToggleGrid));
            XLua.Utils.RegisterFunc(L, XLua.Utils.GETTER_IDX, "toggleBtnInlay", new XLua.LuaDLL.lua_CSFunction(_g_get_toggleBtnInlay));
            XLua.Utils.RegisterFunc(L, XLua.Utils.GETTER_IDX, "toggleBtnAttached", new XLua.LuaDLL.lua_CSFunction(_g_get_toggleBtnAttached));
            XLua.Utils.RegisterFunc(L, XLua.Utils.GETTER_IDX, "toggleBtnStrengthen", new XLua.LuaDLL.lua_CSFunction(_g_get_toggleBtnStrengthen));
            XLua.Utils.RegisterFunc(L, XLua.Utils.GETTER_IDX, "toggleBtnPetChange", new XLua.LuaDLL.lua_CSFunction(_g_get_toggleBtnPetChange));
            XLua.Utils.RegisterFunc(L, XLua.Utils.GETTER_IDX, "toggleBtnEquipmentAttSoul", new XLua.LuaDLL.lua_CSFunction(_g_get_toggleBtnEquipmentAttSoul));
            XLua.Utils.RegisterFunc(L, XLua.Utils.GETTER_IDX, "PanelStrengthen", new XLua.LuaDLL.lua_CSFunction(_g_get_PanelStrengthen));
            XLua.Utils.RegisterFunc(L, XLua.Utils.GETTER_IDX, "PanelStrengthenTrans", new XLua.LuaDLL.lua_CSFunction(_g_get_PanelStrengthenTrans));
            XLua.Utils.RegisterFunc(L, XLua.Utils.GETTER_IDX, "PanelInlay", new XLua.LuaDLL.lua_CSFunction(_g_get_PanelInlay));
            XLua.Utils.RegisterFunc(L, XLua.Utils.GETTER_IDX, "PanelAttached", new XLua.LuaDLL.lua_CSFunction(_g_get_PanelAttached));
            XLua.Utils.RegisterFunc(L, XLua.Utils.GETTER_IDX, "PanelPetChange", new XLua.LuaDLL.lua_CSFunction(_g_get_PanelPetChange));
            XLua.Utils.RegisterFunc(L, XLua.Utils.GETTER_IDX, "PanelEquipmentAttSoul", new XLua.LuaDLL.lua_CSFunction(_g_get_PanelEquipmentAttSoul));
            XLua.Utils.RegisterFunc(L, XLua.Utils.GETTER_IDX, "PanelEecoverySoul", new XLua.LuaDLL.lua_CSFunction(_g_get_PanelEecoverySoul));
            // The numbered sets (tfList1-3, gbisBagItem1-3, tfTween1-3, tfTitleTween1-3, TF1-3,
            // usv1-3) each hold exactly three entries. Keeping a fourth in one set but not in its
            // matching setter set would make that field read-only for scripts.
            XLua.Utils.RegisterFunc(L, XLua.Utils.GETTER_IDX, "tfList1BagItems", new XLua.LuaDLL.lua_CSFunction(_g_get_tfList1BagItems));
            XLua.Utils.RegisterFunc(L, XLua.Utils.GETTER_IDX, "tfList2BagItems", new XLua.LuaDLL.lua_CSFunction(_g_get_tfList2BagItems));
            XLua.Utils.RegisterFunc(L, XLua.Utils.GETTER_IDX, "tfList3BagItems", new XLua.LuaDLL.lua_CSFunction(_g_get_tfList3BagItems));
            XLua.Utils.RegisterFunc(L, XLua.Utils.GETTER_IDX, "gbisBagItem1", new XLua.LuaDLL.lua_CSFunction(_g_get_gbisBagItem1));
            XLua.Utils.RegisterFunc(L, XLua.Utils.GETTER_IDX, "gbisBagItem2", new XLua.LuaDLL.lua_CSFunction(_g_get_gbisBagItem2));
            XLua.Utils.RegisterFunc(L, XLua.Utils.GETTER_IDX, "gbisBagItem3", new XLua.LuaDLL.lua_CSFunction(_g_get_gbisBagItem3));
            XLua.Utils.RegisterFunc(L, XLua.Utils.GETTER_IDX, "tfTween1", new XLua.LuaDLL.lua_CSFunction(_g_get_tfTween1));
            XLua.Utils.RegisterFunc(L, XLua.Utils.GETTER_IDX, "tfTween2", new XLua.LuaDLL.lua_CSFunction(_g_get_tfTween2));
            XLua.Utils.RegisterFunc(L, XLua.Utils.GETTER_IDX, "tfTween3", new XLua.LuaDLL.lua_CSFunction(_g_get_tfTween3));
            XLua.Utils.RegisterFunc(L, XLua.Utils.GETTER_IDX, "tfTitleTween1", new XLua.LuaDLL.lua_CSFunction(_g_get_tfTitleTween1));
            XLua.Utils.RegisterFunc(L, XLua.Utils.GETTER_IDX, "tfTitleTween2", new XLua.LuaDLL.lua_CSFunction(_g_get_tfTitleTween2));
            XLua.Utils.RegisterFunc(L, XLua.Utils.GETTER_IDX, "tfTitleTween3", new XLua.LuaDLL.lua_CSFunction(_g_get_tfTitleTween3));
            XLua.Utils.RegisterFunc(L, XLua.Utils.GETTER_IDX, "TF1", new XLua.LuaDLL.lua_CSFunction(_g_get_TF1));
            XLua.Utils.RegisterFunc(L, XLua.Utils.GETTER_IDX, "TF2", new XLua.LuaDLL.lua_CSFunction(_g_get_TF2));
            XLua.Utils.RegisterFunc(L, XLua.Utils.GETTER_IDX, "TF3", new XLua.LuaDLL.lua_CSFunction(_g_get_TF3));
            XLua.Utils.RegisterFunc(L, XLua.Utils.GETTER_IDX, "usv1", new XLua.LuaDLL.lua_CSFunction(_g_get_usv1));
            XLua.Utils.RegisterFunc(L, XLua.Utils.GETTER_IDX, "usv2", new XLua.LuaDLL.lua_CSFunction(_g_get_usv2));
            XLua.Utils.RegisterFunc(L, XLua.Utils.GETTER_IDX, "usv3", new XLua.LuaDLL.lua_CSFunction(_g_get_usv3));
            XLua.Utils.RegisterFunc(L, XLua.Utils.GETTER_IDX, "labTitle", new XLua.LuaDLL.lua_CSFunction(_g_get_labTitle));
            XLua.Utils.RegisterFunc(L, XLua.Utils.GETTER_IDX, "labList1Name", new XLua.LuaDLL.lua_CSFunction(_g_get_labList1Name));
            XLua.Utils.RegisterFunc(L, XLua.Utils.GETTER_IDX, "labList2Name", new XLua.LuaDLL.lua_CSFunction(_g_get_labList2Name));
            XLua.Utils.RegisterFunc(L, XLua.Utils.GETTER_IDX, "labList3Name", new XLua.LuaDLL.lua_CSFunction(_g_get_labList3Name));
            XLua.Utils.RegisterFunc(L, XLua.Utils.GETTER_IDX, "tfTopItem", new XLua.LuaDLL.lua_CSFunction(_g_get_tfTopItem));
            XLua.Utils.RegisterFunc(L, XLua.Utils.GETTER_IDX, "Table", new XLua.LuaDLL.lua_CSFunction(_g_get_Table));
            XLua.Utils.RegisterFunc(L, XLua.Utils.GETTER_IDX, "MainTexture", new XLua.LuaDLL.lua_CSFunction(_g_get_MainTexture));
            XLua.Utils.RegisterFunc(L, XLua.Utils.GETTER_IDX, "goStrenLevelUp", new XLua.LuaDLL.lua_CSFunction(_g_get_goStrenLevelUp));
            XLua.Utils.RegisterFunc(L, XLua.Utils.GETTER_IDX, "goStrenStars", new XLua.LuaDLL.lua_CSFunction(_g_get_goStrenStars));
            XLua.Utils.RegisterFunc(L, XLua.Utils.GETTER_IDX, "StarEffect", new XLua.LuaDLL.lua_CSFunction(_g_get_StarEffect));
            XLua.Utils.RegisterFunc(L, XLua.Utils.GETTER_IDX, "ForgeEffect", new XLua.LuaDLL.lua_CSFunction(_g_get_ForgeEffect));
            XLua.Utils.RegisterFunc(L, XLua.Utils.GETTER_IDX, "goStrenAttChange", new XLua.LuaDLL.lua_CSFunction(_g_get_goStrenAttChange));
            XLua.Utils.RegisterFunc(L, XLua.Utils.GETTER_IDX, "goStrenNeed", new XLua.LuaDLL.lua_CSFunction(_g_get_goStrenNeed));
            XLua.Utils.RegisterFunc(L, XLua.Utils.GETTER_IDX, "labStrenCoinNum", new XLua.LuaDLL.lua_CSFunction(_g_get_labStrenCoinNum));
            XLua.Utils.RegisterFunc(L, XLua.Utils.GETTER_IDX, "labStrenRate", new XLua.LuaDLL.lua_CSFunction(_g_get_labStrenRate));
            XLua.Utils.RegisterFunc(L, XLua.Utils.GETTER_IDX, "StrenItemName", new XLua.LuaDLL.lua_CSFunction(_g_get_StrenItemName));
            XLua.Utils.RegisterFunc(L, XLua.Utils.GETTER_IDX, "StrenItemScore", new XLua.LuaDLL.lua_CSFunction(_g_get_StrenItemScore));
            XLua.Utils.RegisterFunc(L, XLua.Utils.GETTER_IDX, "StrengIcon", new XLua.LuaDLL.lua_CSFunction(_g_get_StrengIcon));
            // ismax and notmax are two separate fields, each with its own getter and setter.
            // Setting one from Lua leaves the other unchanged.
            XLua.Utils.RegisterFunc(L, XLua.Utils.GETTER_IDX, "ismax", new XLua.LuaDLL.lua_CSFunction(_g_get_ismax));
            XLua.Utils.RegisterFunc(L, XLua.Utils.GETTER_IDX, "notmax", new XLua.LuaDLL.lua_CSFunction(_g_get_notmax));
            XLua.Utils.RegisterFunc(L, XLua.Utils.GETTER_IDX, "transItems", new XLua.LuaDLL.lua_CSFunction(_g_get_transItems));
            XLua.Utils.RegisterFunc(L, XLua.Utils.GETTER_IDX, "transAtt", new XLua.LuaDLL.lua_CSFunction(_g_get_transAtt));
            XLua.Utils.RegisterFunc(L, XLua.Utils.GETTER_IDX, "transLv", new XLua.LuaDLL.lua_CSFunction(_g_get_transLv));
            XLua.Utils.RegisterFunc(L, XLua.Utils.GETTER_IDX, "tfStones", new XLua.LuaDLL.lua_CSFunction(_g_get_tfStones));
            XLua.Utils.RegisterFunc(L, XLua.Utils.GETTER_IDX, "labOperate", new XLua.LuaDLL.lua_CSFunction(_g_get_labOperate));
            XLua.Utils.RegisterFunc(L, XLua.Utils.GETTER_IDX, "StoneItemName", new XLua.LuaDLL.lua_CSFunction(_g_get_StoneItemName));
            XLua.Utils.RegisterFunc(L, XLua.Utils.GETTER_IDX, "StoneItemScore", new XLua.LuaDLL.lua_CSFunction(_g_get_StoneItemScore));
            XLua.Utils.RegisterFunc(L, XLua.Utils.GETTER_IDX, "goToTips", new XLua.LuaDLL.lua_CSFunction(_g_get_goToTips));
            XLua.Utils.RegisterFunc(L, XLua.Utils.GETTER_IDX, "panlPos", new XLua.LuaDLL.lua_CSFunction(_g_get_panlPos));
            XLua.Utils.RegisterFunc(L, XLua.Utils.GETTER_IDX, "AttList", new XLua.LuaDLL.lua_CSFunction(_g_get_AttList));
            XLua.Utils.RegisterFunc(L, XLua.Utils.GETTER_IDX, "InlayIcon", new XLua.LuaDLL.lua_CSFunction(_g_get_InlayIcon));
            XLua.Utils.RegisterFunc(L, XLua.Utils.GETTER_IDX, "InlayEffect", new XLua.LuaDLL.lua_CSFunction(_g_get_InlayEffect));
            XLua.Utils.RegisterFunc(L, XLua.Utils.GETTER_IDX, "labLevelFrom", new XLua.LuaDLL.lua_CSFunction(_g_get_labLevelFrom));
            XLua.Utils.RegisterFunc(L, XLua.Utils.GETTER_IDX, "labLevelTo", new XLua.LuaDLL.lua_CSFunction(_g_get_labLevelTo));
            XLua.Utils.RegisterFunc(L, XLua.Utils.GETTER_IDX, "labAttDes", new XLua.LuaDLL.lua_CSFunction(_g_get_labAttDes));
            XLua.Utils.RegisterFunc(L, XLua.Utils.GETTER_IDX, "labAttDesSp", new XLua.LuaDLL.lua_CSFunction(_g_get_labAttDesSp));
            XLua.Utils.RegisterFunc(L, XLua.Utils.GETTER_IDX, "labAttDesEffSp", new XLua.LuaDLL.lua_CSFunction(_g_get_labAttDesEffSp));
            XLua.Utils.RegisterFunc(L, XLua.Utils.GETTER_IDX, "labAttDesEff", new XLua.LuaDLL.lua_CSFunction(_g_get_labAttDesEff));
            XLua.Utils.RegisterFunc(L, XLua.Utils.GETTER_IDX, "labAttDes1", new XLua.LuaDLL.lua_CSFunction(_g_get_labAttDes1));
            XLua.Utils.RegisterFunc(L, XLua.Utils.GETTER_IDX, "labAttFrom", new XLua.LuaDLL.lua_CSFunction(_g_get_labAttFrom));
            XLua.Utils.RegisterFunc(L, XLua.Utils.GETTER_IDX, "labAttTo", new XLua.LuaDLL.lua_CSFunction(_g_get_labAttTo));
            XLua.Utils.RegisterFunc(L, XLua.Utils.GETTER_IDX, "goNeed", new XLua.LuaDLL.lua_CSFunction(_g_get_goNeed));
            XLua.Utils.RegisterFunc(L, XLua.Utils.GETTER_IDX, "labCoinNum", new XLua.LuaDLL.lua_CSFunction(_g_get_labCoinNum));
            XLua.Utils.RegisterFunc(L, XLua.Utils.GETTER_IDX, "labRateNum", new XLua.LuaDLL.lua_CSFunction(_g_get_labRateNum));
            XLua.Utils.RegisterFunc(L, XLua.Utils.GETTER_IDX, "AspItemName", new XLua.LuaDLL.lua_CSFunction(_g_get_AspItemName));
            XLua.Utils.RegisterFunc(L, XLua.Utils.GETTER_IDX, "AspItemScore", new XLua.LuaDLL.lua_CSFunction(_g_get_AspItemScore));
            XLua.Utils.RegisterFunc(L, XLua.Utils.GETTER_IDX, "tfPetAtts", new XLua.LuaDLL.lua_CSFunction(_g_get_tfPetAtts));
            XLua.Utils.RegisterFunc(L, XLua.Utils.GETTER_IDX, "tfPetNeed", new XLua.LuaDLL.lua_CSFunction(_g_get_tfPetNeed));
            XLua.Utils.RegisterFunc(L, XLua.Utils.GETTER_IDX, "labPetCoinNum", new XLua.LuaDLL.lua_CSFunction(_g_get_labPetCoinNum));
            XLua.Utils.RegisterFunc(L, XLua.Utils.GETTER_IDX, "labPetRateNum", new XLua.LuaDLL.lua_CSFunction(_g_get_labPetRateNum));
            XLua.Utils.RegisterFunc(L, XLua.Utils.GETTER_IDX, "PetItemName", new XLua.LuaDLL.lua_CSFunction(_g_get_PetItemName));
            XLua.Utils.RegisterFunc(L, XLua.Utils.GETTER_IDX, "PetItemScore", new XLua.LuaDLL.lua_CSFunction(_g_get_PetItemScore));
            XLua.Utils.RegisterFunc(L, XLua.Utils.GETTER_IDX, "labAttSoulLevelFrom", new XLua.LuaDLL.lua_CSFunction(_g_get_labAttSoulLevelFrom));
            XLua.Utils.RegisterFunc(L, XLua.Utils.GETTER_IDX, "labAttSoulLevelTo", new XLua.LuaDLL.lua_CSFunction(_g_get_labAttSoulLevelTo));
            XLua.Utils.RegisterFunc(L, XLua.Utils.GETTER_IDX, "sliderCurrentSoulValue", new XLua.LuaDLL.lua_CSFunction(_g_get_sliderCurrentSoulValue));
            XLua.Utils.RegisterFunc(L, XLua.Utils.GETTER_IDX, "labSoulAttFrom", new XLua.LuaDLL.lua_CSFunction(_g_get_labSoulAttFrom));
            XLua.Utils.RegisterFunc(L, XLua.Utils.GETTER_IDX, "labSoulAttTo", new XLua.LuaDLL.lua_CSFunction(_g_get_labSoulAttTo));
            XLua.Utils.RegisterFunc(L, XLua.Utils.GETTER_IDX, "labSoulCost", new XLua.LuaDLL.lua_CSFunction(_g_get_labSoulCost));
            XLua.Utils.RegisterFunc(L, XLua.Utils.GETTER_IDX, "labSoulOwn", new XLua.LuaDLL.lua_CSFunction(_g_get_labSoulOwn));
            XLua.Utils.RegisterFunc(L, XLua.Utils.GETTER_IDX, "SoulItemName", new XLua.LuaDLL.lua_CSFunction(_g_get_SoulItemName));
            XLua.Utils.RegisterFunc(L, XLua.Utils.GETTER_IDX, "SoulItemScore", new XLua.LuaDLL.lua_CSFunction(_g_get_SoulItemScore));
            XLua.Utils.RegisterFunc(L, XLua.Utils.GETTER_IDX, "SoulIcon", new XLua.LuaDLL.lua_CSFunction(_g_get_SoulIcon));
            XLua.Utils.RegisterFunc(L, XLua.Utils.GETTER_IDX, "labReSoulLevelFrom", new XLua.LuaDLL.lua_CSFunction(_g_get_labReSoulLevelFrom));
            XLua.Utils.RegisterFunc(L, XLua.Utils.GETTER_IDX, "labReSoulLevelTo", new XLua.LuaDLL.lua_CSFunction(_g_get_labReSoulLevelTo));
            XLua.Utils.RegisterFunc(L, XLua.Utils.GETTER_IDX, "sliderCurrentReSoulValue", new XLua.LuaDLL.lua_CSFunction(_g_get_sliderCurrentReSoulValue));
            XLua.Utils.RegisterFunc(L, XLua.Utils.GETTER_IDX, "labReSoulAttFrom", new XLua.LuaDLL.lua_CSFunction(_g_get_labReSoulAttFrom));
            XLua.Utils.RegisterFunc(L, XLua.Utils.GETTER_IDX, "labReSoulAttTo", new XLua.LuaDLL.lua_CSFunction(_g_get_labReSoulAttTo));
            XLua.Utils.RegisterFunc(L, XLua.Utils.GETTER_IDX, "labReSoulNum", new XLua.LuaDLL.lua_CSFunction(_g_get_labReSoulNum));
            XLua.Utils.RegisterFunc(L, XLua.Utils.GETTER_IDX, "labReSoulOwn", new XLua.LuaDLL.lua_CSFunction(_g_get_labReSoulOwn));
            // The leading underscore is part of the key, so scripts read and write it as
            // _titleShow.
            XLua.Utils.RegisterFunc(L, XLua.Utils.GETTER_IDX, "_titleShow", new XLua.LuaDLL.lua_CSFunction(_g_get__titleShow));
            XLua.Utils.RegisterFunc(L, XLua.Utils.GETTER_IDX, "ReSoulItemName", new XLua.LuaDLL.lua_CSFunction(_g_get_ReSoulItemName));
            XLua.Utils.RegisterFunc(L, XLua.Utils.GETTER_IDX, "ReSoulItemScore", new XLua.LuaDLL.lua_CSFunction(_g_get_ReSoulItemScore));
            // The lab_ entries keep their underscore form as Lua keys, separate from the
            // camel-case lab entries above.
            XLua.Utils.RegisterFunc(L, XLua.Utils.GETTER_IDX, "lab_leftTogs", new XLua.LuaDLL.lua_CSFunction(_g_get_lab_leftTogs));
            XLua.Utils.RegisterFunc(L, XLua.Utils.GETTER_IDX, "lab_btnStrengthen", new XLua.LuaDLL.lua_CSFunction(_g_get_lab_btnStrengthen));
            XLua.Utils.RegisterFunc(L, XLua.Utils.GETTER_IDX, "lab_btnAttached", new XLua.LuaDLL.lua_CSFunction(_g_get_lab_btnAttached));
            XLua.Utils.RegisterFunc(L, XLua.Utils.GETTER_IDX, "lab_btnAttachedClear", new XLua.LuaDLL.lua_CSFunction(_g_get_lab_btnAttachedClear));
            XLua.Utils.RegisterFunc(L, XLua.Utils.GETTER_IDX, "lab_btnPetChange", new XLua.LuaDLL.lua_CSFunction(_g_get_lab_btnPetChange));
            XLua.Utils.RegisterFunc(L, XLua.Utils.GETTER_IDX, "lab_btnAttSoul", new XLua.LuaDLL.lua_CSFunction(_g_get_lab_btnAttSoul));
            XLua.Utils.RegisterFunc(L, XLua.Utils.GETTER_IDX, "lab_btnRecoverSoul", new XLua.LuaDLL.lua_CSFunction(_g_get_lab_btnRecoverSoul));
            XLua.Utils.RegisterFunc(L, XLua.Utils.GETTER_IDX, "lab_costHunli", new XLua.LuaDLL.lua_CSFunction(_g_get_lab_costHunli));
            XLua.Utils.RegisterFunc(L, XLua.Utils.GETTER_IDX, "lab_ownHunli", new XLua.LuaDLL.lua_CSFunction(_g_get_lab_ownHunli));
            XLua.Utils.RegisterFunc(L, XLua.Utils.GETTER_IDX, "lab_returnHunli", new XLua.LuaDLL.lua_CSFunction(_g_get_lab_returnHunli));
            XLua.Utils.RegisterFunc(L, XLua.Utils.GETTER_IDX, "lab_ownHunli2", new XLua.LuaDLL.lua_CSFunction(_g_get_lab_ownHunli2));
            XLua.Utils.RegisterFunc(L, XLua.Utils.GETTER_IDX, "lab_other1", new XLua.LuaDLL.lua_CSFunction(_g_get_lab_other1));
            XLua.Utils.RegisterFunc(L, XLua.Utils.GETTER_IDX, "lab_other2", new XLua.LuaDLL.lua_CSFunction(_g_get_lab_other2));
            XLua.Utils.RegisterFunc(L, XLua.Utils.GETTER_IDX, "lab_other3", new XLua.LuaDLL.lua_CSFunction(_g_get_lab_other3));
            XLua.Utils.RegisterFunc(L, XLua.Utils.GETTER_IDX, "lab_other4", new XLua.LuaDLL.lua_CSFunction(_g_get_lab_other4));
            XLua.Utils.RegisterFunc(L, XLua.Utils.GETTER_IDX, "lab_other5", new XLua.LuaDLL.lua_CSFunction(_g_get_lab_other5));
            XLua.Utils.RegisterFunc(L, XLua.Utils.GETTER_IDX, "lab_other6", new XLua.LuaDLL.lua_CSFunction(_g_get_lab_other6));
            XLua.Utils.RegisterFunc(L, XLua.Utils.GETTER_IDX, "lab_other", new XLua.LuaDLL.lua_CSFunction(_g_get_lab_other));
            XLua.Utils.RegisterFunc(L, XLua.Utils.GETTER_IDX, "PetModel", new XLua.LuaDLL.lua_CSFunction(_g_get_PetModel));
            XLua.Utils.RegisterFunc(L, XLua.Utils.GETTER_IDX, "forgTemps", new XLua.LuaDLL.lua_CSFunction(_g_get_forgTemps));
            // Last of the 126 getters. The getter count in BeginObjectRegister has to move with
            // this list.
            XLua.Utils.RegisterFunc(L, XLua.Utils.GETTER_IDX, "effGo", new XLua.LuaDLL.lua_CSFunction(_g_get_effGo));
            // Setter entries let a script assign to the field, such as panel.templateBg = x. The
            // setter list mirrors the getter list name for name and in the same order, 126 each.
            // Removing a setter while keeping its getter makes the field read-only to scripts, and
            // the setter count in BeginObjectRegister should then drop by one.
            XLua.Utils.RegisterFunc(L, XLua.Utils.SETTER_IDX, "templateBg", new XLua.LuaDLL.lua_CSFunction(_s_set_templateBg));
            XLua.Utils.RegisterFunc(L, XLua.Utils.SETTER_IDX, "TogglesObj", new XLua.LuaDLL.lua_CSFunction(_s_set_TogglesObj));
            XLua.Utils.RegisterFunc(L, XLua.Utils.SETTER_IDX, "ToggleGrid", new XLua.LuaDLL.lua_CSFunction(_s_set_ToggleGrid));
            XLua.Utils.RegisterFunc(L, XLua.Utils.SETTER_IDX, "toggleBtnInlay", new XLua.LuaDLL.lua_CSFunction(_s_set_toggleBtnInlay));
            XLua.Utils.RegisterFunc(L, XLua.Utils.SETTER_IDX, "toggleBtnAttached", new XLua.LuaDLL.lua_CSFunction(_s_set_toggleBtnAttached));
            XLua.Utils.RegisterFunc(L, XLua.Utils.SETTER_IDX, "toggleBtnStrengthen", new XLua.LuaDLL.lua_CSFunction(_s_set_toggleBtnStrengthen));
            XLua.Utils.RegisterFunc(L, XLua.Utils.SETTER_IDX, "toggleBtnPetChange", new XLua.LuaDLL.lua_CSFunction(_s_set_toggleBtnPetChange));
            XLua.Utils.RegisterFunc(L, XLua.Utils.SETTER_IDX, "toggleBtnEquipmentAttSoul", new XLua.LuaDLL.lua_CSFunction(_s_set_toggleBtnEquipmentAttSoul));
            XLua.Utils.RegisterFunc(L, XLua.Utils.SETTER_IDX, "PanelStrengthen", new XLua.LuaDLL.lua_CSFunction(_s_set_PanelStrengthen));
            XLua.Utils.RegisterFunc(L, XLua.Utils.SETTER_IDX, "PanelStrengthenTrans", new XLua.LuaDLL.lua_CSFunction(_s_set_PanelStrengthenTrans));
            XLua.Utils.RegisterFunc(L, XLua.Utils.SETTER_IDX, "PanelInlay", new XLua.LuaDLL.lua_CSFunction(_s_set_PanelInlay));
            XLua.Utils.RegisterFunc(L, XLua.Utils.SETTER_IDX, "PanelAttached", new XLua.LuaDLL.lua_CSFunction(_s_set_PanelAttached));
            XLua.Utils.RegisterFunc(L, XLua.Utils.SETTER_IDX, "PanelPetChange", new XLua.LuaDLL.lua_CSFunction(_s_set_PanelPetChange));
            XLua.Utils.RegisterFunc(L, XLua.Utils.SETTER_IDX, "PanelEquipmentAttSoul", new XLua.LuaDLL.lua_CSFunction(_s_set_PanelEquipmentAttSoul));
            XLua.Utils.RegisterFunc(L, XLua.Utils.SETTER_IDX, "PanelEecoverySoul", new XLua.LuaDLL.lua_CSFunction(_s_set_PanelEecoverySoul));
            XLua.Utils.RegisterFunc(L, XLua.Utils.SETTER_IDX, "tfList1BagItems", new XLua.LuaDLL.lua_CSFunction(_s_set_tfList1BagItems));
            XLua.Utils.RegisterFunc(L, XLua.Utils.SETTER_IDX, "tfList2BagItems", new XLua.LuaDLL.lua_CSFunction(_s_set_tfList2BagItems));
            XLua.Utils.RegisterFunc(L, XLua.Utils.SETTER_IDX, "tfList3BagItems", new XLua.LuaDLL.lua_CSFunction(_s_set_tfList3BagItems));
            XLua.Utils.RegisterFunc(L, XLua.Utils.SETTER_IDX, "gbisBagItem1", new XLua.LuaDLL.lua_CSFunction(_s_set_gbisBagItem1));
            XLua.Utils.RegisterFunc(L, XLua.Utils.SETTER_IDX, "gbisBagItem2", new XLua.LuaDLL.lua_CSFunction(_s_set_gbisBagItem2));
            XLua.Utils.RegisterFunc(L, XLua.Utils.SETTER_IDX, "gbisBagItem3", new XLua.LuaDLL.lua_CSFunction(_s_set_gbisBagItem3));
            XLua.Utils.RegisterFunc(L, XLua.Utils.SETTER_IDX, "tfTween1", new XLua.LuaDLL.lua_CSFunction(_s_set_tfTween1));
            XLua.Utils.RegisterFunc(L, XLua.Utils.SETTER_IDX, "tfTween2", new XLua.LuaDLL.lua_CSFunction(_s_set_tfTween2));
            XLua.Utils.RegisterFunc(L, XLua.Utils.SETTER_IDX, "tfTween3", new XLua.LuaDLL.lua_CSFunction(_s_set_tfTween3));
            XLua.Utils.RegisterFunc(L, XLua.Utils.SETTER_IDX, "tfTitleTween1", new XLua.LuaDLL.lua_CSFunction(_s_set_tfTitleTween1));
            XLua.Utils.RegisterFunc(L, XLua.Utils.SETTER_IDX, "tfTitleTween2", new XLua.LuaDLL.lua_CSFunction(_s_set_tfTitleTween2));
            XLua.Utils.RegisterFunc(L, XLua.Utils.SETTER_IDX, "tfTitleTween3", new XLua.LuaDLL.lua_CSFunction(_s_set_tfTitleTween3));
            XLua.Utils.RegisterFunc(L, XLua.Utils.SETTER_IDX, "TF1", new XLua.LuaDLL.lua_CSFunction(_s_set_TF1));
            XLua.Utils.RegisterFunc(L, XLua.Utils.SETTER_IDX, "TF2", new XLua.LuaDLL.lua_CSFunction(_s_set_TF2));
            XLua.Utils.RegisterFunc(L, XLua.Utils.SETTER_IDX, "TF3", new XLua.LuaDLL.lua_CSFunction(_s_set_TF3));
            XLua.Utils.RegisterFunc(L, XLua.Utils.SETTER_IDX, "usv1", new XLua.LuaDLL.lua_CSFunction(_s_set_usv1));
            XLua.Utils.RegisterFunc(L, XLua.Utils.SETTER_IDX, "usv2", new XLua.LuaDLL.lua_CSFunction(_s_set_usv2));
            XLua.Utils.RegisterFunc(L, XLua.Utils.SETTER_IDX, "usv3", new XLua.LuaDLL.lua_CSFunction(_s_set_usv3));
            XLua.Utils.RegisterFunc(L, XLua.Utils.SETTER_IDX, "labTitle", new XLua.LuaDLL.lua_CSFunction(_s_set_labTitle));
            XLua.Utils.RegisterFunc(L, XLua.Utils.SETTER_IDX, "labList1Name", new XLua.LuaDLL.lua_CSFunction(_s_set_labList1Name));
            XLua.Utils.RegisterFunc(L, XLua.Utils.SETTER_IDX, "labList2Name", new XLua.LuaDLL.lua_CSFunction(_s_set_labList2Name));
            XLua.Utils.RegisterFunc(L, XLua.Utils.SETTER_IDX, "labList3Name", new XLua.LuaDLL.lua_CSFunction(_s_set_labList3Name));
            XLua.Utils.RegisterFunc(L, XLua.Utils.SETTER_IDX, "tfTopItem", new XLua.LuaDLL.lua_CSFunction(_s_set_tfTopItem));
            XLua.Utils.RegisterFunc(L, XLua.Utils.SETTER_IDX, "Table", new XLua.LuaDLL.lua_CSFunction(_s_set_Table));
            XLua.Utils.RegisterFunc(L, XLua.Utils.SETTER_IDX, "MainTexture", new XLua.LuaDLL.lua_CSFunction(_s_set_MainTexture));
            XLua.Utils.RegisterFunc(L, XLua.Utils.SETTER_IDX, "goStrenLevelUp", new XLua.LuaDLL.lua_CSFunction(_s_set_goStrenLevelUp));
            XLua.Utils.RegisterFunc(L, XLua.Utils.SETTER_IDX, "goStrenStars", new XLua.LuaDLL.lua_CSFunction(_s_set_goStrenStars));
            XLua.Utils.RegisterFunc(L, XLua.Utils.SETTER_IDX, "StarEffect", new XLua.LuaDLL.lua_CSFunction(_s_set_StarEffect));
            XLua.Utils.RegisterFunc(L, XLua.Utils.SETTER_IDX, "ForgeEffect", new XLua.LuaDLL.lua_CSFunction(_s_set_ForgeEffect));
            XLua.Utils.RegisterFunc(L, XLua.Utils.SETTER_IDX, "goStrenAttChange", new XLua.LuaDLL.lua_CSFunction(_s_set_goStrenAttChange));
            XLua.Utils.RegisterFunc(L, XLua.Utils.SETTER_IDX, "goStrenNeed", new XLua.LuaDLL.lua_CSFunction(_s_set_goStrenNeed));
            XLua.Utils.RegisterFunc(L, XLua.Utils.SETTER_IDX, "labStrenCoinNum", new XLua.LuaDLL.lua_CSFunction(_s_set_labStrenCoinNum));
            XLua.Utils.RegisterFunc(L, XLua.Utils.SETTER_IDX, "labStrenRate", new XLua.LuaDLL.lua_CSFunction(_s_set_labStrenRate));
            XLua.Utils.RegisterFunc(L, XLua.Utils.SETTER_IDX, "StrenItemName", new XLua.LuaDLL.lua_CSFunction(_s_set_StrenItemName));
            XLua.Utils.RegisterFunc(L, XLua.Utils.SETTER_IDX, "StrenItemScore", new XLua.LuaDLL.lua_CSFunction(_s_set_StrenItemScore));
            XLua.Utils.RegisterFunc(L, XLua.Utils.SETTER_IDX, "StrengIcon", new XLua.LuaDLL.lua_CSFunction(_s_set_StrengIcon));
            XLua.Utils.RegisterFunc(L, XLua.Utils.SETTER_IDX, "ismax", new XLua.LuaDLL.lua_CSFunction(_s_set_ismax));
            XLua.Utils.RegisterFunc(L, XLua.Utils.SETTER_IDX, "notmax", new XLua.LuaDLL.lua_CSFunction(_s_set_notmax));
            XLua.Utils.RegisterFunc(L, XLua.Utils.SETTER_IDX, "transItems", new XLua.LuaDLL.lua_CSFunction(_s_set_transItems));
            XLua.Utils.RegisterFunc(L, XLua.Utils.SETTER_IDX, "transAtt", new XLua.LuaDLL.lua_CSFunction(_s_set_transAtt));
            XLua.Utils.RegisterFunc(L, XLua.Utils.SETTER_IDX, "transLv", new XLua.LuaDLL.lua_CSFunction(_s_set_transLv));
            XLua.Utils.RegisterFunc(L, XLua.Utils.SETTER_IDX, "tfStones", new XLua.LuaDLL.lua_CSFunction(_s_set_tfStones));
            XLua.Utils.RegisterFunc(L, XLua.Utils.SETTER_IDX, "labOperate", new XLua.LuaDLL.lua_CSFunction(_s_set_labOperate));
            XLua.Utils.RegisterFunc(L, XLua.Utils.SETTER_IDX, "StoneItemName", new XLua.LuaDLL.lua_CSFunction(_s_set_StoneItemName));
            XLua.Utils.RegisterFunc(L, XLua.Utils.SETTER_IDX, "StoneItemScore", new XLua.LuaDLL.lua_CSFunction(_s_set_StoneItemScore));
            XLua.Utils.RegisterFunc(L, XLua.Utils.SETTER_IDX, "goToTips", new XLua.LuaDLL.lua_CSFunction(_s_set_goToTips));
            XLua.Utils.RegisterFunc(L, XLua.Utils.SETTER_IDX, "panlPos", new XLua.LuaDLL.lua_CSFunction(_s_set_panlPos));
            XLua.Utils.RegisterFunc(L, XLua.Utils.SETTER_IDX, "AttList", new XLua.LuaDLL.lua_CSFunction(_s_set_AttList));
            XLua.Utils.RegisterFunc(L, XLua.Utils.SETTER_IDX, "InlayIcon", new XLua.LuaDLL.lua_CSFunction(_s_set_InlayIcon));
            XLua.Utils.RegisterFunc(L, XLua.Utils.SETTER_IDX, "InlayEffect", new XLua.LuaDLL.lua_CSFunction(_s_set_InlayEffect));
            XLua.Utils.RegisterFunc(L, XLua.Utils.SETTER_IDX, "labLevelFrom", new XLua.LuaDLL.lua_CSFunction(_s_set_labLevelFrom));
            XLua.Utils.RegisterFunc(L, XLua.Utils.SETTER_IDX, "labLevelTo", new XLua.LuaDLL.lua_CSFunction(_s_set_labLevelTo));
            XLua.Utils.RegisterFunc(L, XLua.Utils.SETTER_IDX, "labAttDes", new XLua.LuaDLL.lua_CSFunction(_s_set_labAttDes));
            XLua.Utils.RegisterFunc(L, XLua.Utils.SETTER_IDX, "labAttDesSp", new XLua.LuaDLL.lua_CSFunction(_s_set_labAttDesSp));
            XLua.Utils.RegisterFunc(L, XLua.Utils.SETTER_IDX, "labAttDesEffSp", new XLua.LuaDLL.lua_CSFunction(_s_set_labAttDesEffSp));
            XLua.Utils.RegisterFunc(L, XLua.Utils.SETTER_IDX, "labAttDesEff", new XLua.LuaDLL.lua_CSFunction(_s_set_labAttDesEff));
            XLua.Utils.RegisterFunc(L, XLua.Utils.SETTER_IDX, "labAttDes1", new XLua.LuaDLL.lua_CSFunction(_s_set_labAttDes1));
            XLua.Utils.RegisterFunc(L, XLua.Utils.SETTER_IDX, "labAttFrom", new XLua.LuaDLL.lua_CSFunction(_s_set_labAttFrom));
            XLua.Utils.RegisterFunc(L, XLua.Utils.SETTER_IDX, "labAttTo", new XLua.LuaDLL.lua_CSFunction(_s_set_labAttTo));
            XLua.Utils.RegisterFunc(L, XLua.Utils.SETTER_IDX, "goNeed", new XLua.LuaDLL.lua_CSFunction(_s_set_goNeed));
            XLua.Utils.RegisterFunc(L, XLua.Utils.SETTER_IDX, "labCoinNum", new XLua.LuaDLL.lua_CSFunction(_s_set_labCoinNum));
            XLua.Utils.RegisterFunc(L, XLua.Utils.SETTER_IDX, "labRateNum", new XLua.LuaDLL.lua_CSFunction(_s_set_labRateNum));
            XLua.Utils.RegisterFunc(L, XLua.Utils.SETTER_IDX, "AspItemName", new XLua.LuaDLL.lua_CSFunction(_s_set_AspItemName));
            XLua.Utils.RegisterFunc(L, XLua.Utils.SETTER_IDX, "AspItemScore", new XLua.LuaDLL.lua_CSFunction(_s_set_AspItemScore));
            XLua.Utils.RegisterFunc(L, XLua.Utils.SETTER_IDX, "tfPetAtts", new XLua.LuaDLL.lua_CSFunction(_s_set_tfPetAtts));
            XLua.Utils.RegisterFunc(L, XLua.Utils.SETTER_IDX, "tfPetNeed", new XLua.LuaDLL.lua_CSFunction(_s_set_tfPetNeed));
            XLua.Utils.RegisterFunc(L, XLua.Utils.SETTER_IDX, "labPetCoinNum", new XLua.LuaDLL.lua_CSFunction(_s_set_labPetCoinNum));
            XLua.Utils.RegisterFunc(L, XLua.Utils.SETTER_IDX, "labPetRateNum", new XLua.LuaDLL.lua_CSFunction(_s_set_labPetRateNum));
            XLua.Utils.RegisterFunc(L, XLua.Utils.SETTER_IDX, "PetItemName", new XLua.LuaDLL.lua_CSFunction(_s_set_PetItemName));
            XLua.Utils.RegisterFunc(L, XLua.Utils.SETTER_IDX, "PetItemScore", new XLua.LuaDLL.lua_CSFunction(_s_set_PetItemScore));
            XLua.Utils.RegisterFunc(L, XLua.Utils.SETTER_IDX, "labAttSoulLevelFrom", new XLua.LuaDLL.lua_CSFunction(_s_set_labAttSoulLevelFrom));
            XLua.Utils.RegisterFunc(L, XLua.Utils.SETTER_IDX, "labAttSoulLevelTo", new XLua.LuaDLL.lua_CSFunction(_s_set_labAttSoulLevelTo));
            XLua.Utils.RegisterFunc(L, XLua.Utils.SETTER_IDX, "sliderCurrentSoulValue", new XLua.LuaDLL.lua_CSFunction(_s_set_sliderCurrentSoulValue));
            XLua.Utils.RegisterFunc(L, XLua.Utils.SETTER_IDX, "labSoulAttFrom", new XLua.LuaDLL.lua_CSFunction(_s_set_labSoulAttFrom));
            XLua.Utils.RegisterFunc(L, XLua.Utils.SETTER_IDX, "labSoulAttTo", new XLua.LuaDLL.lua_CSFunction(_s_set_labSoulAttTo));
            XLua.Utils.RegisterFunc(L, XLua.Utils.SETTER_IDX, "labSoulCost", new XLua.LuaDLL.lua_CSFunction(_s_set_labSoulCost));
            XLua.Utils.RegisterFunc(L, XLua.Utils.SETTER_IDX, "labSoulOwn", new XLua.LuaDLL.lua_CSFunction(_s_set_labSoulOwn));
            XLua.Utils.RegisterFunc(L, XLua.Utils.SETTER_IDX, "SoulItemName", new XLua.LuaDLL.lua_CSFunction(_s_set_SoulItemName));
            XLua.Utils.RegisterFunc(L, XLua.Utils.SETTER_IDX, "SoulItemScore", new XLua.LuaDLL.lua_CSFunction(_s_set_SoulItemScore));
            XLua.Utils.RegisterFunc(L, XLua.Utils.SETTER_IDX, "SoulIcon", new XLua.LuaDLL.lua_CSFunction(_s_set_SoulIcon));
            XLua.Utils.RegisterFunc(L, XLua.Utils.SETTER_IDX, "labReSoulLevelFrom", new XLua.LuaDLL.lua_CSFunction(_s_set_labReSoulLevelFrom));
            XLua.Utils.RegisterFunc(L, XLua.Utils.SETTER_IDX, "labReSoulLevelTo", new XLua.LuaDLL.lua_CSFunction(_s_set_labReSoulLevelTo));
            XLua.Utils.RegisterFunc(L, XLua.Utils.SETTER_IDX, "sliderCurrentReSoulValue", new XLua.LuaDLL.lua_CSFunction(_s_set_sliderCurrentReSoulValue));
            XLua.Utils.RegisterFunc(L, XLua.Utils.SETTER_IDX, "labReSoulAttFrom", new XLua.LuaDLL.lua_CSFunction(_s_set_labReSoulAttFrom));
            XLua.Utils.RegisterFunc(L, XLua.Utils.SETTER_IDX, "labReSoulAttTo", new XLua.LuaDLL.lua_CSFunction(_s_set_labReSoulAttTo));
            XLua.Utils.RegisterFunc(L, XLua.Utils.SETTER_IDX, "labReSoulNum", new XLua.LuaDLL.lua_CSFunction(_s_set_labReSoulNum));
            XLua.Utils.RegisterFunc(L, XLua.Utils.SETTER_IDX, "labReSoulOwn", new XLua.LuaDLL.lua_CSFunction(_s_set_labReSoulOwn));
            XLua.Utils.RegisterFunc(L, XLua.Utils.SETTER_IDX, "_titleShow", new XLua.LuaDLL.lua_CSFunction(_s_set__titleShow));
            XLua.Utils.RegisterFunc(L, XLua.Utils.SETTER_IDX, "ReSoulItemName", new XLua.LuaDLL.lua_CSFunction(_s_set_ReSoulItemName));
            XLua.Utils.RegisterFunc(L, XLua.Utils.SETTER_IDX, "ReSoulItemScore", new XLua.LuaDLL.lua_CSFunction(_s_set_ReSoulItemScore));
            XLua.Utils.RegisterFunc(L, XLua.Utils.SETTER_IDX, "lab_leftTogs", new XLua.LuaDLL.lua_CSFunction(_s_set_lab_leftTogs));
            XLua.Utils.RegisterFunc(L, XLua.Utils.SETTER_IDX, "lab_btnStrengthen", new XLua.LuaDLL.lua_CSFunction(_s_set_lab_btnStrengthen));
            XLua.Utils.RegisterFunc(L, XLua.Utils.SETTER_IDX, "lab_btnAttached", new XLua.LuaDLL.lua_CSFunction(_s_set_lab_btnAttached));
            XLua.Utils.RegisterFunc(L, XLua.Utils.SETTER_IDX, "lab_btnAttachedClear", new XLua.LuaDLL.lua_CSFunction(_s_set_lab_btnAttachedClear));
            XLua.Utils.RegisterFunc(L, XLua.Utils.SETTER_IDX, "lab_btnPetChange", new XLua.LuaDLL.lua_CSFunction(_s_set_lab_btnPetChange));
            XLua.Utils.RegisterFunc(L, XLua.Utils.SETTER_IDX, "lab_btnAttSoul", new XLua.LuaDLL.lua_CSFunction(_s_set_lab_btnAttSoul));
            XLua.Utils.RegisterFunc(L, XLua.Utils.SETTER_IDX, "lab_btnRecoverSoul", new XLua.LuaDLL.lua_CSFunction(_s_set_lab_btnRecoverSoul));
            XLua.Utils.RegisterFunc(L, XLua.Utils.SETTER_IDX, "lab_costHunli", new XLua.LuaDLL.lua_CSFunction(_s_set_lab_costHunli));
            XLua.Utils.RegisterFunc(L, XLua.Utils.SETTER_IDX, "lab_ownHunli", new XLua.LuaDLL.lua_CSFunction(_s_set_lab_ownHunli));
            XLua.Utils.RegisterFunc(L, XLua.Utils.SETTER_IDX, "lab_returnHunli", new XLua.LuaDLL.lua_CSFunction(_s_set_lab_returnHunli));
            XLua.Utils.RegisterFunc(L, XLua.Utils.SETTER_IDX, "lab_ownHunli2", new XLua.LuaDLL.lua_CSFunction(_s_set_lab_ownHunli2));
            XLua.Utils.RegisterFunc(L, XLua.Utils.SETTER_IDX, "lab_other1", new XLua.LuaDLL.lua_CSFunction(_s_set_lab_other1));
            XLua.Utils.RegisterFunc(L, XLua.Utils.SETTER_IDX, "lab_other2", new XLua.LuaDLL.lua_CSFunction(_s_set_lab_other2));
            XLua.Utils.RegisterFunc(L, XLua.Utils.SETTER_IDX, "lab_other3", new XLua.LuaDLL.lua_CSFunction(_s_set_lab_other3));
            XLua.Utils.RegisterFunc(L, XLua.Utils.SETTER_IDX, "lab_other4", new XLua.LuaDLL.lua_CSFunction(_s_set_lab_other4));
            XLua.Utils.RegisterFunc(L, XLua.Utils.SETTER_IDX, "lab_other5", new XLua.LuaDLL.lua_CSFunction(_s_set_lab_other5));
            XLua.Utils.RegisterFunc(L, XLua.Utils.SETTER_IDX, "lab_other6", new XLua.LuaDLL.lua_CSFunction(_s_set_lab_other6));
            XLua.Utils.RegisterFunc(L, XLua.Utils.SETTER_IDX, "lab_other", new XLua.LuaDLL.lua_CSFunction(_s_set_lab_other));
            XLua.Utils.RegisterFunc(L, XLua.Utils.SETTER_IDX, "PetModel", new XLua.LuaDLL.lua_CSFunction(_s_set_PetModel));
            XLua.Utils.RegisterFunc(L, XLua.Utils.SETTER_IDX, "forgTemps", new XLua.LuaDLL.lua_CSFunction(_s_set_forgTemps));
            // Last of the 126 setters. Keeping this list in the same order as the getters makes a
            // missing pair easy to spot.
            XLua.Utils.RegisterFunc(L, XLua.Utils.SETTER_IDX, "effGo", new XLua.LuaDLL.lua_CSFunction(_s_set_effGo));
			// Closes the instance registration opened at BeginObjectRegister and attaches the
			// filled tables to the ForgePanel metatable. The five nulls pass no C# indexer,
			// new-indexer, base type, array indexer or array new-indexer. As a result, field and
			// method access on an instance goes through the name tables built above, and no
			// bracket indexing is provided.
			XLua.Utils.EndObjectRegister(typeof(ForgePanel), L, translator, null, null, 
			    null, null, null);

			// Opens the class table. Scripts call __CreateInstance when they invoke the class as a
			// constructor. The counts 1, 0 and 0 are the class-field, static-getter and
			// static-setter counts. The 1 covers the single RegisterObject below, so adding
			// another class-level entry means raising it.
			XLua.Utils.BeginClassRegister(typeof(ForgePanel), L, __CreateInstance, 1, 0, 0);
			// Exposes the System.Type of ForgePanel on the class table. xLua's typeof helper in
			// Lua reads this field to turn the class table back into a C# Type. Removing it breaks
			// typeof(CS.ForgePanel) in scripts.
			XLua.Utils.RegisterObject(L, translator, XLua.Utils.CLS_IDX, "UnderlyingSystemType", typeof(ForgePanel));
			
			
			// Must pair with BeginClassRegister and use the same translator. It closes the class
			// registration, so no class-level entry can be added after this line.
			XLua.Utils.EndClassRegister(typeof(ForgePanel), L, translator);
        }
    }
}

/*
 * A new config starts with eleven empty Variant fields and four empty collections, so each of them
 * is non-null rather than null.
 */
using System.Collections.Generic;
using Cross;

public partial class ClientGeneralConfig :  DataConfigBase
{
        public ClientGeneralConfig()
        {
            _npcHelpData = new Variant();
            _npcMarketData = new Variant();
            _npcRanShopData = new Variant();
            _npcGiftData = new Variant();
            _npcTransferData = new Variant();
            _npcMarryData = new Variant();
            _npcPkKingData = new Variant();
            _npcLevelData = new Variant();
            _crossCollisionData = new Variant();
            _npcSingleLevel = new Variant();
            _npcLentry = new Variant();
            ShowStnIndexs = new Dictionary<uint, object>();
            // Only the outer dictionary is created here; the inner int-keyed dictionaries and
            // their lists start absent.
            SkillData = new Dictionary<int, Dictionary<int, List<int>>>();
            CacheClockArr = new List<string>();
            Models = new List<int>();
        }
}

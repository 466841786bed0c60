/*
 * Builds static lookup tables from the game's Excel sheets. The tables hold zone info keyed by
 * ContentFinderCondition id, a map from territory type to ContentFinderCondition id, and map
 * entries grouped by map base name. Init clears and refills all three, and every instance
 * construction runs Init again. The lookups fall back to the entry under key 0 when an id is
 * missing, so they rely on Init having run. GetMapInfoFromTerritoryTypeID chains territory type to
 * content id, then to zone info, then to the map list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using AEAssist;
using AEAssistInterface.Interface;
using Dalamud.Data;
using Dalamud.Game;
using FFXIVClientStructs.FFXIV.Client.Game;
using Lumina.Excel;
using Lumina.Excel.GeneratedSheets;

namespace AEAssistLoader.PluginInterface
{
    public class PluginHelper_ZoneInfo : IPluginHelper_ZoneInfo
    {
        /// <summary>
        /// After Init, key 0 holds ZoneInfo.Unknown, which the fallbacks below depend on.
        /// </summary>
        static Dictionary<ushort, ZoneInfo> mZoneInfoDict;
        static Dictionary<uint, ushort> mTerritoryTypeIDToContentFinderIDDict;
        static Dictionary<string, List<MapInfo>> mMapInfoDict;
        /// <summary>
        /// Ids that pass both the exclusive type filter and the content link type filter in Init
        /// regardless of their values.
        /// </summary>
        static List<ushort> mBodgeIncludeContentFinderConditionIDs;

        static PluginHelper_ZoneInfo()
        {
            mZoneInfoDict = new Dictionary<ushort, ZoneInfo>();
            mTerritoryTypeIDToContentFinderIDDict = new Dictionary<uint, ushort>();
            mMapInfoDict = new Dictionary<string, List<MapInfo>>();
            mBodgeIncludeContentFinderConditionIDs = new List<ushort>() {760, 761};
        }

        public PluginHelper_ZoneInfo()
        {
            Init(AEAssist.PluginInterface.Service.DataManager);
        }

        /// <summary>
        /// Keeps a territory type only if it passes, in order, the duplicate check, the exclusive
        /// type filter, a ContentFinderCondition row lookup and the content link type filter. The
        /// first territory type to pass claims its ContentFinderCondition id.
        /// </summary>
        public static void Init(DataManager dataManager)
        {
            ExcelSheet<TerritoryType>
                territoryTypeSheet = dataManager.GetExcelSheet<TerritoryType>()!;

            ExcelSheet<ContentFinderCondition> contentFinderConditionSheet =
                dataManager.GetExcelSheet<ContentFinderCondition>()!;

            ExcelSheet<Map> mapSheet = dataManager.GetExcelSheet<Map>()!;

            mZoneInfoDict.Clear();
            mTerritoryTypeIDToContentFinderIDDict.Clear();
            mMapInfoDict.Clear();

            // insert unknown zone
            mZoneInfoDict[0] = ZoneInfo.Unknown;
            mTerritoryTypeIDToContentFinderIDDict[0] = 0;

            foreach (TerritoryType territoryType in territoryTypeSheet)
            {
                // Key 0 is already stored above, so every territory type whose
                // ContentFinderCondition row is 0 is skipped here. Later territory types that
                // share a stored id also get no entry in the territory map.
                if (mZoneInfoDict.ContainsKey((ushort) territoryType.ContentFinderCondition.Row))
                {
                    continue;
                }

                // the !2 is to filter out open world areas which have the same ContentFinderCondition ID as the instanced areas you need to use to unlock e.g. diadem
                // the !760/!761 is to force include boden, which doesn't have an exclusive type normally
                if (territoryType.ExclusiveType != 2 &&
                    !mBodgeIncludeContentFinderConditionIDs.Contains((ushort) territoryType.ContentFinderCondition.Row))
                {
                    continue;
                }


                ContentFinderCondition? contentFinderCondition =
                    contentFinderConditionSheet.GetRow((ushort) territoryType.ContentFinderCondition.Row);
                if (contentFinderCondition == null)
                {
                    // Skips territory types whose ContentFinderCondition row lookup returned null.
                    continue;
                }

                // filter out all duty instances that are not trusts, raids, variants or pvp like a mob hunt
                if ((contentFinderCondition.ContentLinkType <= 0 || contentFinderCondition.ContentLinkType >= 3) &&
                    !mBodgeIncludeContentFinderConditionIDs.Contains((ushort) territoryType.ContentFinderCondition.Row))
                {
                    // Only link types 1 and 2 get past this point, unless the id is in the forced
                    // list.
                    continue;
                }

                if (!mZoneInfoDict.ContainsKey((ushort) territoryType.ContentFinderCondition.Row))
                {
                    // capitalize first letter
                    string zoneName = contentFinderCondition.Name.ToString().Trim();
                    if (zoneName.Length > 0)
                    {
                        // Example: "abc" becomes "Abc"; a name that is empty after trimming stays
                        // empty.
                        zoneName = zoneName.First().ToString().ToUpper() + zoneName.Substring(1);
                    }

                    // The map base name is the part of the map id before the first slash, which is
                    // the same key mMapInfoDict uses. Example: "x1/00" gives "x1".
                    mZoneInfoDict.Add((ushort) territoryType.ContentFinderCondition.Row,
                        new ZoneInfo(zoneName, territoryType.PlaceName.Value!.Name, territoryType.RowId,
                            territoryType.Map.Value!.Id.ToString().Split('/')[0],
                            (ushort) territoryType.ContentFinderCondition.Row
                            , contentFinderCondition.Content
                        ));
                }

                // this is a 1-1 mapping it seems
                if (!mTerritoryTypeIDToContentFinderIDDict.ContainsKey(territoryType.RowId))
                {
                    // Each ContentFinderCondition id is stored only once above, so only the
                    // territory type that claimed it gets a mapping here.
                    mTerritoryTypeIDToContentFinderIDDict.Add(territoryType.RowId,
                        (ushort) territoryType.ContentFinderCondition.Row);
                }
            }

            // build map id dictionary
            // Every map sharing a base name goes into one list, so one zone can yield several
            // MapInfo entries.
            foreach (Map map in mapSheet)
            {
                // remove the letters after the slash
                string mapBaseName = map.Id.ToString().Split('/')[0];

                // Creates the list the first time a base name is seen.
                if (!mMapInfoDict.ContainsKey(mapBaseName))
                {
                    mMapInfoDict.Add(mapBaseName, new());
                }

                mMapInfoDict[mapBaseName].Add(new MapInfo(map.Id, map.SizeFactor, map.OffsetX, map.OffsetY,
                    map.PlaceNameSub.Value!.Name));
            }
        }

        /// <summary>
        /// Id 0 is reserved for the unknown entry, so it never counts as known.
        /// </summary>
        public static bool IsKnownContentFinderID(ushort ID)
        {
            if (ID == 0)
            {
                return false;
            }

            return mZoneInfoDict.ContainsKey(ID);
        }


        /// <summary>
        /// Ids that are not found return the entry stored under key 0.
        /// </summary>
        public static ZoneInfo GetZoneInfoFromContentFinderID(ushort ID)
        {
            if (mZoneInfoDict.ContainsKey(ID))
            {
                return mZoneInfoDict[ID];
            }


            return mZoneInfoDict[0];
        }

        public static ZoneInfo GetZoneInfoFromTerritoryTypeID(uint ID)
        {
            var contentFinderID = GetContentFinderIDFromTerritoryTypeID(ID);
            if (mZoneInfoDict.ContainsKey(contentFinderID))
            {
                return mZoneInfoDict[contentFinderID];
            }

            return mZoneInfoDict[0];
        }

        /// <summary>
        /// Unmapped territory types fall back to the value stored under 0, which Init sets to 0, so
        /// they end at the unknown zone.
        /// </summary>
        public static ushort GetContentFinderIDFromTerritoryTypeID(uint ID)
        {
            if (mTerritoryTypeIDToContentFinderIDDict.ContainsKey(ID))
            {
                return mTerritoryTypeIDToContentFinderIDDict[ID];
            }

            return mTerritoryTypeIDToContentFinderIDDict[0];
        }
        
        /// <summary>
        /// Returns the live dictionary, so changes made by a caller affect every lookup, and a
        /// later Init clears it.
        /// </summary>
        public static Dictionary<ushort, ZoneInfo> GetAllZoneInfo()
        {
            return mZoneInfoDict;
        }

        /// <summary>
        /// Returns an empty array when no map list matches the base name. Otherwise ToArray returns
        /// a new array on each call, so callers cannot alter the stored list.
        /// </summary>
        public static MapInfo[] GetMapInfoFromTerritoryTypeID(uint ID)
        {
            var mapBaseName = GetZoneInfoFromTerritoryTypeID(ID).MapBaseName;
            if (mMapInfoDict.ContainsKey(mapBaseName))
            {
                return mMapInfoDict[mapBaseName].ToArray();
            }

            return new MapInfo[0];
        }
    }
}

/*
 * Immutable zone description: duty and place names, territory id, map base name and two ushort
 * ids, each stored as given.
 */
namespace AEAssistInterface.Interface
{
    public class ZoneInfo
    {
        /// <summary>
        /// One shared fallback with zero ids and an empty map base name; every use of Unknown is
        /// this same object.
        /// </summary>
        public static readonly ZoneInfo Unknown = new ZoneInfo("Unknown", "Unknown", 0, "", 0, 0);

        public ZoneInfo(string dutyName, string placeName, uint territoryTypeId, string mapBaseName, ushort contentFinderId, ushort content)
        {
            DutyName = dutyName;
            PlaceName = placeName;
            TerritoryTypeId = territoryTypeId;
            MapBaseName = mapBaseName;
            ContentFinderId = contentFinderId;
            Content = content;
        }

        public string DutyName { get; }
        public string PlaceName { get; }
        public uint TerritoryTypeId { get; }
        public string MapBaseName { get; }
        public ushort ContentFinderId { get; }
        public ushort Content { get; }
    }
}

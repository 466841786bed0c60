/*
 * Immutable description of one map: id, size factor, x and y offsets and sub-place name, each
 * stored as the constructor receives it, with no checks.
 */
namespace AEAssistInterface.Interface
{
    public class MapInfo
    {
        public MapInfo(string mapId, ushort sizeFactor, short offsetX, short offsetY, string subPlaceName)
        {
            MapId = mapId;
            SizeFactor = sizeFactor;
            OffsetX = offsetX;
            OffsetY = offsetY;
            SubPlaceName = subPlaceName;
        }

        public string MapId { get; }
        public ushort SizeFactor { get; }
        public short OffsetX { get; }
        public short OffsetY { get; }
        public string SubPlaceName { get; }
    }
}

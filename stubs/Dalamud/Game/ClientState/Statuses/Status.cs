// Stand-in for Dalamud's status: one aura on a character, set by the host.
namespace Dalamud.Game.ClientState.Statuses
{
    public class Status
    {
        public uint StatusId { get; set; }
        public float RemainingTime { get; set; }
        public byte StackCount { get; set; }
        public ushort Param { get; set; }
        public uint SourceId { get; set; }
        public Lumina.Excel.GeneratedSheets.Status GameData { get; set; } = new Lumina.Excel.GeneratedSheets.Status();

        public uint GetSourceId()
        {
            return SourceId;
        }
    }
}

// Stand-in for Dalamud's character: a game object with a class or job.
using Dalamud.Game.ClientState.Resolvers;
using Lumina.Excel.GeneratedSheets;

namespace Dalamud.Game.ClientState.Objects.Types
{
    public class Character : GameObject
    {
        public ExcelResolver<ClassJob> ClassJob { get; set; } = new ExcelResolver<ClassJob>(0);
    }
}

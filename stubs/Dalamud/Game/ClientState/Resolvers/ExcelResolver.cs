// Stand-in for Dalamud's reference to a sheet row by id.
using Lumina.Excel;

namespace Dalamud.Game.ClientState.Resolvers
{
    public class ExcelResolver<T> where T : ExcelRow
    {
        public ExcelResolver(uint id)
        {
            Id = id;
        }

        public uint Id { get; }
    }
}

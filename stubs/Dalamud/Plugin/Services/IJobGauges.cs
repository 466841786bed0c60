// Stand-in for Dalamud's job gauge service contract.
using Dalamud.Game.ClientState.JobGauge.Types;

namespace Dalamud.Plugin.Services
{
    public interface IJobGauges
    {
        T Get<T>() where T : JobGaugeBase, new();
    }
}

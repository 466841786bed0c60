// Stand-in for Dalamud's plug-in contract: what the host loads and disposes.
using System;

namespace Dalamud.Plugin
{
    public interface IDalamudPlugin : IDisposable
    {
        string Name { get; }
    }
}

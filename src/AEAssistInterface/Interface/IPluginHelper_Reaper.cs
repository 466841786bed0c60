/*
 * Four gauge values as get-only int properties, exposed as Plugin.Reaper.
 */
namespace AEAssistInterface.Interface
{
    public interface IPluginHelper_Reaper
    {
        int ShroudGauge { get; }

        int SoulGauge { get; }

        int VoidShroud { get; }

        int LemureShroud { get; }
    }
}

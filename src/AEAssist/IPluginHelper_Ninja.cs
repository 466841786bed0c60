/*
 * Gauge values as get-only properties, exposed by Plugin as Ninja.
 */
namespace AEAssist
{
    public interface IPluginHelper_Ninja
    {
        int HutonTimer { get; }

        byte Ninki { get; }

        byte HutonManualCasts { get; }

        uint NINActionHasRequest { get; }
    }
}

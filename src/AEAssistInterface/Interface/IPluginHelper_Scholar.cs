/*
 * Gauge reads through methods plus one HasPet property, exposed as Plugin.Scholar.
 */
namespace AEAssistInterface.Interface
{
    public interface IPluginHelper_Scholar
    {
        int Aetherflow();

        short SeraphTimer();

        int FairyGauge();

        bool HasPet { get; }

        bool Dissipation();
    }
}

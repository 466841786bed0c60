/*
 * One gauge value as a get-only int, exposed as Plugin.Warrior.
 */
namespace AEAssistInterface.Interface
{
    public interface IPluginHelper_Warrior
    {
        int BeastGauge { get; }
    }
}

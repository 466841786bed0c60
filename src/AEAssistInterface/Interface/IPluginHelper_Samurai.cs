/*
 * Gauge reads: two counts, three flags and Sen as an int.
 */
namespace AEAssistInterface.Interface
{
    public interface IPluginHelper_Samurai
    {
        int Kenki();

        int MeditationStacks();

        bool HasSetsu();

        bool HasGetsu();

        bool HasKa();

        int Sen();
    }
}

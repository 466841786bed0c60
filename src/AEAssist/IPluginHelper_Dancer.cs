/*
 * Gauge reads: two counts, a dancing flag and step state.
 */
namespace AEAssist
{
    public interface IPluginHelper_Dancer
    {
        int Esprit();

        int FourFoldFeathers();

        bool IsDancing();

        uint NextStep();

        int CompleteSteps();
    }
}

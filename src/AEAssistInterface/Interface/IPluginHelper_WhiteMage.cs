/*
 * Two gauge counts; Program sets lilies to 2, then prints Lily.
 */
namespace AEAssistInterface.Interface
{
    public interface IPluginHelper_WhiteMage
    {
        int Lily();

        int BloodLily();
    }
}

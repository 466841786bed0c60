/*
 * Gauge reads plus Update, which Plugin's frame handler does not call.
 */
namespace AEAssist
{
    public interface IPluginHelper_DarkKnight
    {
        int Blood();

        int DarksideTimeRemaining();

        bool HasDarkArts();

        int ShadowTimeRemaining();

        void Update();
    }
}

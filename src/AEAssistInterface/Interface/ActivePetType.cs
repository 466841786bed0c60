/*
 * Pet values IPluginHelper_Summoner reports and checks readiness for; None is zero.
 */
namespace AEAssistInterface.Interface
{
    public enum ActivePetType
    {
        None,
        Garuda,
        Ifrit,
        Titan,
        Pheonix,
        Bahumut
    }
}

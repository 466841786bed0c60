/*
 * Gauge values as properties plus IsPetReady, which answers for one ActivePetType; exposed as
 * Plugin.Summoner.
 */
namespace AEAssistInterface.Interface
{
    public interface IPluginHelper_Summoner
    {
        int TranceTimer { get; }

        int Aetherflow { get; }

        bool IsPetReady(ActivePetType activePetType);

        int PetTimer { get; }

        int ElementalAttunement { get; }

        ActivePetType ActivePetType { get; }

        bool HasPet { get; }
    }
}

/*
 * Names each ClassJob row id by position, read back by casting ClassJob.Id.
 */
namespace AEAssist
{
    /// <summary>
    /// Every class and job, its value the ClassJob row id.
    /// </summary>
    public enum Jobs
    {
        /// <summary>
        /// Values are implicit, so inserting or reordering a member shifts every later id and
        /// breaks the ClassJob.Id casts in CharacterAgent and PartyHelp.
        /// </summary>
        Adventurer,
        Gladiator,
        Pugilist,
        Marauder,
        Lancer,
        Archer,
        Conjurer,
        Thaumaturge,
        Carpenter,
        Blacksmith,
        Armorer,
        Goldsmith,
        Leatherworker,
        Weaver,
        Alchemist,
        Culinarian,
        Miner,
        Botanist,
        Fisher,
        Paladin,
        Monk,
        Warrior,
        Dragoon,
        Bard,
        WhiteMage,
        BlackMage,
        Arcanist,
        Summoner,
        Scholar,
        Rogue,
        Ninja,
        Machinist,
        DarkKnight,
        Astrologian,
        Samurai,
        RedMage,
        BlueMage,
        Gunbreaker,
        Dancer,
        Reaper,
        Sage,
        Viper,
        Pictomancer
    }
}

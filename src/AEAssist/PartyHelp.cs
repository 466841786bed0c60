/*
 * Sorts a player into a CombatRole by switching on the Jobs cast of its ClassJob id.
 */
using Dalamud.Game.ClientState.Objects.SubKinds;

namespace AEAssist
{
    public static class PartyHelp
    {
        public static CombatRole GetRole(PlayerCharacter playerCharacter)
        {
            switch ((Jobs) playerCharacter.ClassJob.Id)
            {
                case Jobs.Gladiator:
                case Jobs.Marauder:
                case Jobs.Paladin:
                case Jobs.Warrior:
                case Jobs.DarkKnight:
                case Jobs.Gunbreaker:
                    return CombatRole.Tank;
                case Jobs.Conjurer:
                case Jobs.WhiteMage:
                case Jobs.Scholar:
                case Jobs.Astrologian:
                case Jobs.Sage:
                    return CombatRole.Healer;
                // Any unlisted id lands here, including 0, 8 to 18 and ids beyond the enum, so
                // none counts as Tank or Healer.
                default:
                    return CombatRole.DPS;
            }
        }
    }
}

/*
 * The three roles PartyHelp.GetRole sorts every job id into.
 */
namespace AEAssist
{
    public enum CombatRole
    {
        Tank,
        Healer,
        DPS
    }
}

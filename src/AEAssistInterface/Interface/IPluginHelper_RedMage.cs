/*
 * Two mana values and a stack count, each read as int.
 */
namespace AEAssistInterface.Interface
{
    public interface IPluginHelper_RedMage
    {
        int WhiteMana();

        int BlackMana();

        int ManaStacks();
    }
}

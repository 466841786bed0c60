/*
 * Movement query plus Update, which Plugin calls on every framework update.
 */
namespace AEAssist.Interface
{
    public interface IPluginHelper_Move
    {
        bool IsMoving();

        void Update();
    }
}

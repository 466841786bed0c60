/*
 * Checks pairing a ModifierKey, alone or with a Windows Forms Keys value.
 */
using System.Windows.Forms;
using AEAssistInterface.Define.HotKey;

namespace AEAssistInterface.Interface
{
    public interface IPluginHelper_HotKey
    {
        bool CheckModifier(ModifierKey key);

        bool CheckState(ModifierKey modifierKey, Keys key);
    }
}

/*
 * Answers hotkey queries from Dalamud's key state. CheckState passes only when the main key's raw
 * state equals 3 and CheckModifier passes for the modifier, and ModifierKey.None always passes.
 */
using Dalamud.Game.ClientState.Keys;
using System.Windows.Forms;
using AEAssistInterface.Define.HotKey;
using AEAssistInterface.Interface;

namespace AEAssist.PluginInterface
{
    public class PluginHelper_Hotkey : IPluginHelper_HotKey
    {
        public bool CheckModifier(ModifierKey key)
        {

            return key switch
            {
                ModifierKey.Control => Service.KeyState[VirtualKey.CONTROL],
                ModifierKey.Shift => Service.KeyState[VirtualKey.SHIFT],
                ModifierKey.Alt => Service.KeyState[VirtualKey.MENU],
                ModifierKey.None => true,
                _ => false
            };
        }

        /// <summary>
        /// Casts the Windows Forms key code straight to VirtualKey through ushort, so this relies
        /// on the two enums sharing numeric values.
        /// </summary>
        private VirtualKey Convert(Keys key)
        {
            return (VirtualKey)(ushort) key;
        }


        public bool CheckState(ModifierKey modifierKey, Keys key)
        {
            // Keys.None never counts as pressed, whatever the modifier.
            if (key == Keys.None) return false;
            var state = Service.KeyState.GetRawValue(Convert(key));
            return state == 3 && CheckModifier(modifierKey);
        }
    }
}

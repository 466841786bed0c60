/*
 * Checks that the hotkey helper treats a key as active only when its raw state is 3 and the wanted
 * modifier is held. Modifier flags carried on the Keys value are ignored, as F1 | Shift passes
 * with no modifier wanted.
 */
using System.Windows.Forms;
using AEAssistInterface.Define.HotKey;
using Dalamud.Game.ClientState.Keys;
using Xunit;

namespace AEAssist.Tests
{
    public class HotkeyTests
    {
        [Fact]
        public void CheckStateNeedsRawStateThreeAndTheModifier()
        {
            var host = new Host();
            var hotkey = host.Load().Hotkey;
            var keys = host.Interface.KeyState;

            // Windows Forms key codes share their values with virtual-key codes, so F1 is cast
            // straight to VirtualKey.
            keys.SetRawValue((VirtualKey) Keys.F1, 3);
            Assert.True(hotkey.CheckState(ModifierKey.None, Keys.F1));
            Assert.True(hotkey.CheckState(ModifierKey.None, Keys.F1 | Keys.Shift));
            Assert.False(hotkey.CheckState(ModifierKey.Control, Keys.F1));
            keys.SetRawValue(VirtualKey.CONTROL, 1);
            Assert.True(hotkey.CheckState(ModifierKey.Control, Keys.F1));
            Assert.False(hotkey.CheckState(ModifierKey.Alt, Keys.F1));

            // A raw state of 1 for F1 is not enough even with Control held, and Keys.None is never
            // active.
            keys.SetRawValue((VirtualKey) Keys.F1, 1);
            Assert.False(hotkey.CheckState(ModifierKey.Control, Keys.F1));
            Assert.False(hotkey.CheckState(ModifierKey.None, Keys.None));
        }
    }
}

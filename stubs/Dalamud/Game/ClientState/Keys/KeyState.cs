// Stand-in for Dalamud's keyboard state: the host sets each key's raw state.
using System.Collections.Generic;

namespace Dalamud.Game.ClientState.Keys
{
    public class KeyState
    {
        private readonly Dictionary<VirtualKey, int> rawValues = new Dictionary<VirtualKey, int>();

        public bool this[VirtualKey key] => GetRawValue(key) != 0;

        public int GetRawValue(VirtualKey key)
        {
            return rawValues.TryGetValue(key, out var value) ? value : 0;
        }

        public void SetRawValue(VirtualKey key, int value)
        {
            rawValues[key] = value;
        }
    }
}

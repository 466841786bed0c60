// Stand-in for Dalamud's player conditions: the host sets which flags hold.
using System.Collections.Generic;

namespace Dalamud.Game.ClientState.Conditions
{
    public class Condition
    {
        private readonly HashSet<ConditionFlag> flags = new HashSet<ConditionFlag>();

        public bool this[ConditionFlag flag]
        {
            get => flags.Contains(flag);
            set
            {
                if (value) flags.Add(flag);
                else flags.Remove(flag);
            }
        }
    }
}

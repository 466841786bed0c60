// Stand-in for FFXIVClientStructs' pronoun module: the object the host set for each placeholder
// such as "<2>", by the address of a Dalamud game object.
using System.Collections.Generic;
using FFXIVClientStructs.FFXIV.Client.Game.Object;

namespace FFXIVClientStructs.FFXIV.Client.UI.Misc
{
    public unsafe struct PronounModule
    {
        public static readonly Dictionary<string, nint> Placeholders = new Dictionary<string, nint>();

        public GameObject* ResolvePlaceholder(string placeholder, byte unknown0, byte unknown1)
        {
            return Placeholders.TryGetValue(placeholder, out var address) ? (GameObject*)address : null;
        }
    }
}

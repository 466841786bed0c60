// Stand-in for FFXIVClientStructs' UI module: the way to the pronoun module.
using FFXIVClientStructs.FFXIV.Client.UI.Misc;

namespace FFXIVClientStructs.FFXIV.Client.UI
{
    public unsafe struct UIModule
    {
        public PronounModule* GetPronounModule()
        {
            return Native<PronounModule>.Instance;
        }
    }
}

// Stand-in for FFXIVClientStructs' game framework: the way to the UI module.
using FFXIVClientStructs.FFXIV.Client.UI;

namespace FFXIVClientStructs.FFXIV.Client.System.Framework
{
    public unsafe struct Framework
    {
        public static Framework* Instance()
        {
            return Native<Framework>.Instance;
        }

        public UIModule* GetUiModule()
        {
            return Native<UIModule>.Instance;
        }
    }
}

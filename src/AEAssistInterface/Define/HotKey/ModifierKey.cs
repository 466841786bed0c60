/*
 * Modifier choices for IPluginHelper_HotKey checks; None is zero, the default.
 */
namespace AEAssistInterface.Define.HotKey
{
    public enum ModifierKey
    {
        None,
        Control,
        Shift,
        Alt
    }
}

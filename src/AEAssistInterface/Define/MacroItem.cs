namespace AEAssistInterface.Define
{
    /// <summary>
    /// A cached macro, held by PluginHelper_Macro under its name.
    /// </summary>
    public class MacroItem
    {
    }
}

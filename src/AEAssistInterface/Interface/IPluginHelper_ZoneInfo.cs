/*
 * No members; Program calls static lookups on PluginHelper_ZoneInfo instead.
 */
namespace AEAssistInterface.Interface
{
    public interface IPluginHelper_ZoneInfo
    {
    }
}

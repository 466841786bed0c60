/*
 * Declares no members, so implementing it adds no calls.
 */
namespace AEAssist
{
    public interface IBasePluginHelper
    {
    }
}

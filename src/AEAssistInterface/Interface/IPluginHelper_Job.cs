/*
 * Reports the current Jobs value; Program prints it through Plugin.Job.
 */
using AEAssist;

namespace AEAssistInterface.Interface
{
    public interface IPluginHelper_Job
    {
        Jobs GetCurrJob();
    }
}

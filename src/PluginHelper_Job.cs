/*
 * Reports the local character's current job by reading Core.Me.CurrentJob; it holds no state.
 */
using System;
using AEAssist;
using AEAssistInterface.Interface;

public class PluginHelper_Job : IPluginHelper_Job, IBasePluginHelper, IDisposable
{
    public Jobs GetCurrJob()
    {
        return Core.Me.CurrentJob;
    }

    public void Dispose() { }
}

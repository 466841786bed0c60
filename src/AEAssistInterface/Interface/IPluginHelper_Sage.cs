/*
 * Gauge reads: a TimeSpan timer, two counts and a bool.
 */
using System;

namespace AEAssistInterface.Interface
{
    public interface IPluginHelper_Sage
    {
        TimeSpan AddersgallTimer();

        int Addersgall();

        int Addersting();

        bool Eukrasia();
    }
}

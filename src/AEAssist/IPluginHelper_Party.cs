/*
 * GetMembers maps slot numbers to uint values, which Program prints in hex.
 */
using System.Collections.Generic;

namespace AEAssist
{
    public interface IPluginHelper_Party
    {
        void Get();

        void Print();

        bool IsInParty();

        Dictionary<int, uint> GetMembers();
    }
}

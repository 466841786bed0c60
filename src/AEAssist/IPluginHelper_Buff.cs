/*
 * Aura queries against a CharacterAgent, mostly by status id, several taking a remaining-time
 * threshold as an int; Plugin exposes one as Buff.
 */
using System;
using System.Collections.Generic;
using AEAssist.Define;

namespace AEAssist
{
    public interface IPluginHelper_Buff
    {
        bool HasAura(CharacterAgent characterAgent, uint id, int timeLeft);

        TimeSpan GetTimeSpanLeft(CharacterAgent characterAgent, uint id);

        int GetStack(CharacterAgent characterAgent, uint id);

        bool HasMyAura(CharacterAgent characterAgent, uint id);

        /// <summary>
        /// Program calls this with Core.Me, status 1 and 10000, against a status set with 12 s
        /// remaining.
        /// </summary>
        bool HasMyAuraWithTimeleft(CharacterAgent characterAgent, uint id, int msLeft);

        bool ContainsMyInEndAura(CharacterAgent characterAgent, uint id, int msLeft);

        bool HasAnyAura(CharacterAgent characterAgent, List<uint> auras, int msLeft);

        int GetBuffCount(CharacterAgent characterAgent);

        void BuffList(CharacterAgent characterAgent);

        byte BuffStackCount(CharacterAgent characterAgent, uint auraId);
    }
}

/*
 * Answers status-effect questions about a CharacterAgent. Each method first casts the agent's
 * _battleCharacter to BattleChara and returns false, zero or does nothing when the cast fails. It
 * then scans StatusList in order and stops at the first entry that satisfies its test. The "My"
 * variants also require that the entry's source id equals the local player's ObjectId. Remaining
 * times are stored in seconds and are multiplied by 1000 before being compared with millisecond
 * arguments. No state is kept between calls.
 */
using System;
using System.Collections.Generic;
using Dalamud.Game.ClientState.Objects.SubKinds;
using Dalamud.Game.ClientState.Objects.Types;
using AEAssist.Define;
using AEAssist;


public class PluginHelper_Buff : IPluginHelper_Buff, IBasePluginHelper, IDisposable
{
    /// <summary>
    /// Looks for a status with the given id. timeLeft is in milliseconds: 0 accepts any match, and
    /// otherwise the match must have at least that much time left. For example, 2.5 s remaining
    /// gives 2500, which passes timeLeft 2000 but fails 3000.
    /// </summary>
    public bool HasAura(CharacterAgent characterAgent, uint id, int timeLeft)
    {
        if (!(characterAgent._battleCharacter is BattleChara battleChara))
            return false;

        for (int i = 0; i < battleChara.StatusList.Length; i++)
        {
            var status = battleChara.StatusList[i];

            // Null slots and slots with status id 0 are skipped, so they never match an id.
            if (status == null || status.StatusId == 0)
                continue;

            if (status.StatusId == id)
            {
                if (LogHelper.IsOpenDebug())
                    LogHelper.Debug($"CheckHasAura  {id} ==> {status.StatusId} {status.GameData.Name.ToString()}  Remain {status.RemainingTime} Param {status.Param}");

                if (timeLeft == 0)
                    return true;

                // A match that fails the time test does not end the loop, so a later entry with
                // the same id can still return true.
                if (Math.Abs(status.RemainingTime) * 1000f >= timeLeft)
                    return true;
            }
        }

        return false;
    }

    /// <summary>
    /// Returns the remaining time of the first entry with the id as seconds, taken as an absolute
    /// value, or TimeSpan.Zero when there is no such entry or no BattleChara.
    /// </summary>
    public TimeSpan GetTimeSpanLeft(CharacterAgent characterAgent, uint id)
    {
        if (!(characterAgent._battleCharacter is BattleChara battleChara))
            return TimeSpan.Zero;

        for (int i = 0; i < battleChara.StatusList.Length; i++)
        {
            var status = battleChara.StatusList[i];

            if (status == null || status.StatusId == 0)
                continue;

            if (status.StatusId == id)
            {
                return TimeSpan.FromSeconds(Math.Abs(status.RemainingTime));
            }
        }

        return TimeSpan.Zero;
    }

    /// <summary>
    /// Returns the StackCount of the first non-empty entry with the id, or 0 when none is found.
    /// </summary>
    public int GetStack(CharacterAgent characterAgent, uint id)
    {
        if (!(characterAgent._battleCharacter is BattleChara battleChara))
            return 0;

        for (int i = 0; i < battleChara.StatusList.Length; i++)
        {
            var status = battleChara.StatusList[i];

            if (status == null || status.StatusId == 0)
                continue;

            if (status.StatusId == id)
            {
                return status.StackCount;
            }
        }

        return 0;
    }

    /// <summary>
    /// Checks only the id and the source, with no time condition. When debug logging is on, it logs
    /// every non-empty slot it visits, not just the matches.
    /// </summary>
    public bool HasMyAura(CharacterAgent characterAgent, uint id)
    {
        if (!(characterAgent._battleCharacter is BattleChara battleChara))
        {
            if (LogHelper.IsOpenDebug())
                LogHelper.Debug("HasMyAura BattleChara is null");

            return false;
        }

        for (int i = 0; i < battleChara.StatusList.Length; i++)
        {
            var status = battleChara.StatusList[i];

            if (status == null || status.StatusId == 0)
                continue;

            if (LogHelper.IsOpenDebug())
                LogHelper.Debug(
                    $"Find my aura : {id} ==> {status.StatusId} {status.GameData.Name.ToString()} RemainTime: {status.RemainingTime} SourceId: {status.GetSourceId()} MyId: {status.GetSourceId() == PluginInterface.Service.ClientState.LocalPlayer.ObjectId}");

            if (status.StatusId == id)
            {
                if (status.GetSourceId() == PluginInterface.Service.ClientState.LocalPlayer.ObjectId)
                {
                    return true;
                }
            }
        }


        return false;
    }

    /// <summary>
    /// Uses a strict greater-than test: with 3 s remaining and msLeft 3000, 3000 &gt; 3000 is
    /// false, whereas HasAura's &gt;= would accept it.
    /// </summary>
    public bool HasMyAuraWithTimeleft(CharacterAgent characterAgent, uint id, int msLeft)
    {

        if (!(characterAgent._battleCharacter is BattleChara battleChara))
            return false;


        for (int i = 0; i < battleChara.StatusList.Length; i++)
        {
            var status = battleChara.StatusList[i];

            if (status == null || status.StatusId == 0)
                continue;


            if (status.StatusId == id && status.GetSourceId() == PluginInterface.Service.ClientState.LocalPlayer.ObjectId && Math.Abs(status.RemainingTime) * 1000f > msLeft)
            {
                return true;
            }
        }

        return false;
    }

    /// <summary>
    /// The reverse of HasMyAuraWithTimeleft: it is true when the player's own status is about to
    /// run out. For example, 1.2 s left gives 1200 &lt; 1500, which is true, and the strict &lt;
    /// means exactly 1500 is false.
    /// </summary>
    public bool ContainsMyInEndAura(CharacterAgent characterAgent, uint id, int msLeft)
    {
        if (!(characterAgent._battleCharacter is BattleChara battleChara))
            return false;


        for (int i = 0; i < battleChara.StatusList.Length; i++)
        {
            var status = battleChara.StatusList[i];

            if (status == null || status.StatusId == 0)
                continue;


            if (status.StatusId == id && status.GetSourceId() == PluginInterface.Service.ClientState.LocalPlayer.ObjectId && Math.Abs(status.RemainingTime) * 1000f < msLeft)
            {
                return true;
            }
        }

        return false;
    }
    

    /// <summary>
    /// Returns true at the first non-empty slot whose id appears in auras. An empty list never
    /// matches, so the result is false. List.Contains is a linear search, repeated for each slot.
    /// </summary>
    public bool HasAnyAura(CharacterAgent characterAgent, List<uint> auras, int msLeft)
    {
        if (!(characterAgent._battleCharacter is BattleChara battleChara))
            return false;

        for (int i = 0; i < battleChara.StatusList.Length; i++)
        {
            var status = battleChara.StatusList[i];

            if (status == null || status.StatusId == 0)
                continue;

            if (auras.Contains(status.StatusId))
            {
                return true;
            }
        }

        return false;
    }

    /// <summary>
    /// Counts every entry the StatusList enumerator yields; unlike the indexed lookups above, no
    /// slot is skipped here.
    /// </summary>
    public int GetBuffCount(CharacterAgent characterAgent)
    {
        if (!(characterAgent._battleCharacter is BattleChara battleChara))
            return 0;

        int count = 0;

        foreach (var status in battleChara.StatusList)
        {
            count++;
        }

        return count;
    }

    /// <summary>
    /// Writes the id of each enumerated status entry at info level, one log line per entry.
    /// </summary>
    public void BuffList(CharacterAgent characterAgent)
    {
        if (!(characterAgent._battleCharacter is BattleChara battleChara))
            return;

        foreach (var status in battleChara.StatusList)
        {
            LogHelper.Info(status.StatusId.ToString());
        }
    }

    /// <summary>
    /// Returns the StackCount of the first enumerated entry whose id equals auraId, or 0 when none
    /// matches.
    /// </summary>
    public byte BuffStackCount(CharacterAgent characterAgent, uint auraId)
    {
        if (!(characterAgent._battleCharacter is BattleChara battleChara))
            return 0;


        foreach (var status in battleChara.StatusList)
        {
            if (status.StatusId == auraId) return status.StackCount;
        }

        return 0;
    }

    public void Dispose() { }
}

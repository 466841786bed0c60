// Stand-in for FFXIVClientStructs' action manager: recast times set by the host, and a record of
// each action the plug-in asks the game to use.
using System.Collections.Generic;

namespace FFXIVClientStructs.FFXIV.Client.Game
{
    public unsafe struct ActionManager
    {
        public static readonly Dictionary<(ActionType, uint), float> RecastTimes = new Dictionary<(ActionType, uint), float>();
        public static readonly Dictionary<(ActionType, uint), float> RecastTimesElapsed = new Dictionary<(ActionType, uint), float>();
        public static readonly List<(ActionType Type, uint Id, long Target)> UsedActions = new List<(ActionType Type, uint Id, long Target)>();

        public static ActionManager* Instance()
        {
            return Native<ActionManager>.Instance;
        }

        public float GetRecastTimeElapsed(ActionType actionType, uint actionId)
        {
            return RecastTimesElapsed.TryGetValue((actionType, actionId), out var elapsed) ? elapsed : 0;
        }

        public float GetRecastTime(ActionType actionType, uint actionId)
        {
            return RecastTimes.TryGetValue((actionType, actionId), out var total) ? total : 0;
        }

        /// <summary>
        /// This stub performs nothing and always returns true, only recording the request, unlike
        /// the game, whose UseAction returns false when it does not use the action.
        /// </summary>
        public bool UseAction(ActionType actionType, uint actionId, long targetId)
        {
            UsedActions.Add((actionType, actionId, targetId));
            return true;
        }
    }
}

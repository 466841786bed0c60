/*
 * Builds a map from party slot number to object id by resolving the text placeholders <1> through
 * <8>. Get clears and refills PartyList, and Print, IsInParty and GetMembers each call Get first
 * so they see current data. Resolve normally asks the game's pronoun module to turn a placeholder
 * into a game object. During duty recorder playback it instead counts player characters in the
 * object table, and it hands role placeholders to GetRolePlaceholder.
 */
using AEAssist;
using AEAssist.PluginInterface;
using Dalamud.Game.ClientState.Conditions;
using Dalamud.Game.ClientState.Objects.SubKinds;
using FFXIVClientStructs.FFXIV.Client.Game.Object;
using System;
using System.Collections.Generic;

namespace AEAssistLoader.PluginInterface
{
    public partial class PluginHelper_Party : IPluginHelper_Party

    {
        private string[] Placeholders;
        /// <summary>
        /// Keyed by the slot number taken from the placeholder. The same instance is cleared on
        /// every Get, so a dictionary returned by GetMembers changes when Get runs again.
        /// </summary>
        private Dictionary<int, uint> PartyList;

        public PluginHelper_Party()
        {
            Placeholders = new string[]
                {"<1>", "<2>", "<3>", "<4>", "<5>", "<6>", "<7>", "<8>"};
            PartyList = new();
        }

        public unsafe void Get()
        {
            PartyList.Clear();
            foreach (var placeholder in Placeholders)
            {
                var objPtr = Resolve(placeholder);
                if (objPtr != null)
                {
                    var gameObj = Service.ObjectTable.CreateObjectReference((nint)objPtr);
                    // Matches the placeholder text against "<0>" to "<8>" to recover its slot
                    // number; only 1 to 8 can match, since Placeholders holds just those. Example:
                    // "<3>" matches at i = 3 and adds key 3.
                    for (int i = 0; i < 9; i++)
                    {
                        if (placeholder == $"<{i}>")
                        {
                            // Slots that did not resolve are never added, so the keys can have
                            // gaps.
                            PartyList.Add(i, gameObj!.ObjectId);
                        }
                    }
                }
            }
        }


        public void Print()
        {
            Get();
            foreach (var member in PartyList)
            {
                LogHelper.Debug($"{member.Key} || {member.Value:X}");
            }
        }

        /// <summary>
        /// Returns null after logging the message of any exception, and also when a playback
        /// placeholder matches no branch or no player.
        /// </summary>
        public static unsafe GameObject* Resolve(string pronoun)
        {
            try
            {
                if (Service.Conditions[ConditionFlag.DutyRecorderPlayback])
                {
                    // Parses only the second character, so "<3>" gives 3 and picks the third
                    // player character in object table order. A placeholder like "<t1>" fails to
                    // parse here and falls through to the role branches.
                    if (uint.TryParse(pronoun.Substring(1, 1), out var playerNumber))
                    {
                        var playerCount = 0;
                        foreach (var item in Service.ObjectTable)
                        {
                            if (item is not PlayerCharacter playerCharacter)
                            {
                                continue;
                            }

                            playerCount++;
                            if (playerCount == playerNumber)
                            {
                                return (GameObject*)playerCharacter.Address;
                            }
                        }
                    }
                    else if (pronoun.StartsWith("<t") && int.TryParse(pronoun.Substring(2, 1), out var pos))
                    {
                        return GetRolePlaceholder(CombatRole.Tank, pos);
                    }
                    else if (pronoun.StartsWith("<h") && int.TryParse(pronoun.Substring(2, 1), out pos))
                    {
                        return GetRolePlaceholder(CombatRole.Healer, pos);
                    }
                    else
                    {
                        if (!pronoun.StartsWith("<d") || !int.TryParse(pronoun.Substring(2, 1), out pos))
                        {
                            return null;
                        }

                        return GetRolePlaceholder(CombatRole.DPS, pos);
                    }

                    return null;
                }

                // Outside playback the game resolves the pronoun, and a null pronoun is passed as
                // an empty string.
                return FFXIVClientStructs.FFXIV.Client.System.Framework.Framework.Instance()->GetUiModule()
                    ->GetPronounModule()->ResolvePlaceholder(pronoun ?? "", 0, 0);
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex.Message);
                return null;
            }
        }

        /// <summary>
        /// Counts player characters of the given role in object table order and returns the pos-th
        /// one, counting from 1. A pos of 0, or one larger than the number of matches, gives null.
        /// </summary>
        private static unsafe GameObject* GetRolePlaceholder(CombatRole role, int pos)
        {
            int roleCount = 0;
            foreach (var item in Service.ObjectTable)
            {
                if (!(item is PlayerCharacter playerCharacter))
                {
                    continue;
                }

                if (PartyHelp.GetRole(playerCharacter) == role)
                {
                    roleCount++;
                    if (roleCount == pos)
                    {
                        return (GameObject*)playerCharacter.Address;
                    }
                }
            }

            return null;
        }

        public bool IsInParty()
        {
            Get();
            // Treats the player as being in a party when slot 2 resolved, meaning a second member
            // exists.
            return PartyList.ContainsKey(2);
        }

        public Dictionary<int, uint> GetMembers()
        {
            Get();
            return PartyList;
        }
    }
}

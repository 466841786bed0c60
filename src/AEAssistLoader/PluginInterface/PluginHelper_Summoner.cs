/*
 * Exposes the Summoner gauge from an SMNGauge fetched once in the constructor. IsPetReady maps
 * each ActivePetType to the matching ready flag. ActivePetType reports the current attunement,
 * checked in the order Ifrit, Titan, Garuda. HasPet reads the buddy list rather than the gauge.
 */
using System;
using AEAssistInterface.Interface;
using Dalamud.Game.ClientState.JobGauge.Types;

namespace AEAssistLoader.PluginInterface
{
    public partial class PluginHelper_Summoner : IPluginHelper_Summoner
    {
        private SMNGauge _jobGauge;

        public PluginHelper_Summoner()
        {
            _jobGauge = AEAssist.PluginInterface.Service.JobGauges.Get<SMNGauge>();
        }

        public int TranceTimer => _jobGauge.AttunmentTimerRemaining;
        public int Aetherflow => _jobGauge.AetherflowStacks;

        /// <summary>
        /// None returns false, and any value outside the listed cases throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        public bool IsPetReady(ActivePetType activePetType)
        {
            switch (activePetType)
            {
                case ActivePetType.None:
                    return false;
                case ActivePetType.Garuda:
                    return _jobGauge.IsGarudaReady;
                case ActivePetType.Ifrit:
                    return _jobGauge.IsIfritReady;
                case ActivePetType.Titan:
                    return _jobGauge.IsTitanReady;
                case ActivePetType.Pheonix:
                    return _jobGauge.IsPhoenixReady;
                case ActivePetType.Bahumut:
                    return _jobGauge.IsBahamutReady;
                
                default:
                    throw new ArgumentOutOfRangeException(nameof(activePetType), activePetType, null);
            }
        }

        public int PetTimer => _jobGauge.SummonTimerRemaining;

        public int ElementalAttunement => _jobGauge.Attunement;
        

        /// <summary>
        /// Only Ifrit, Titan or Garuda can come back here; if no attunement flag is set, the result
        /// is None.
        /// </summary>
        public ActivePetType ActivePetType
        {
            get
            {
                if (_jobGauge.IsIfritAttuned) return ActivePetType.Ifrit;
                if(_jobGauge.IsTitanAttuned) return ActivePetType.Titan;
                if(_jobGauge.IsGarudaAttuned) return ActivePetType.Garuda;
                return ActivePetType.None;
            }
        }

        public bool HasPet => AEAssist.PluginInterface.Service.BuddyList.PetBuddyPresent;
    }
}

/*
 * Wraps a game object; CurrentJob casts it to Character and its ClassJob id to Jobs.
 */
using Dalamud.Game.ClientState.Objects.Types;

namespace AEAssist.Define
{
    public class CharacterAgent
    {
        public GameObject _battleCharacter;

        public CharacterAgent(GameObject gameObject)
        {
            _battleCharacter = gameObject;
        }

        public Jobs CurrentJob => (Jobs) ((Character) _battleCharacter).ClassJob.Id;
    }
}

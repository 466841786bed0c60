// Stand-in for Dalamud's object table: the objects the host places around the player.
using System.Collections.Generic;
using Dalamud.Game.ClientState.Objects.Types;

namespace Dalamud.Game.ClientState.Objects
{
    public class ObjectTable : List<GameObject>
    {
        public GameObject? CreateObjectReference(nint address)
        {
            return Find(gameObject => gameObject.Address == address);
        }
    }
}

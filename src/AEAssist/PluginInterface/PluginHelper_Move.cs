/*
 * Tracks whether the local player moved by comparing positions between successive Update calls.
 * IsMoving only returns the flag set by the last Update.
 */
using Dalamud.Game.ClientState.Objects.Types;

using AEAssist.Interface;
using AEAssist.Helper;
using System.Numerics;

namespace AEAssist.PluginInterface
{
    public partial class PluginHelper_Move : IPluginHelper_Move
    {
        private Vector3 _lastPos;
        private bool isMoving;

        /// <summary>
        /// Needs a logged-in player at construction, because the first position is read from
        /// LocalPlayer right away.
        /// </summary>
        public PluginHelper_Move()
        {
            _lastPos = Service.ClientState.LocalPlayer!.Position;
        }

        public bool IsMoving() => isMoving;

        public void Update()
        {
            var lastPos = _lastPos;
            _lastPos = Service.ClientState.LocalPlayer!.Position;
            // Any nonzero squared distance since the previous Update counts as movement, and no
            // change between two calls clears the flag.
            if (Vector3.DistanceSquared(lastPos, _lastPos) < float.Epsilon)
                isMoving = false;
            else
                isMoving = true;
        }
    }
}

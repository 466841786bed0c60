// Stand-in for Dalamud's game framework: the host runs each frame, which raises Update.
using System;

namespace Dalamud.Game
{
    public class Framework
    {
        public event Action<Framework>? Update;

        public void RunFrame()
        {
            Update?.Invoke(this);
        }
    }
}

using AEAssist.Define;

namespace AEAssist
{
    public static class Core
    {
        /// <summary>
        /// The local player, read anew on every access.
        /// </summary>
        public static CharacterAgent Me => new CharacterAgent(PluginInterface.Service.ClientState.LocalPlayer!);
    }
}

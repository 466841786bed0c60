// Stand-in for the network hook of another plug-in: the opcode it saw last, set by the host.
namespace BossMod
{
    public static class Network
    {
        public static uint Opcode;
    }
}

/*
 * Loads the plug-in and checks that every static Service property holds one of the host's objects
 * and that every plug-in property is set. It then checks that frame updates drive movement
 * detection until Dispose.
 */
using System.Linq;
using System.Numerics;
using AEAssist.PluginInterface;
using AEAssistLoader;
using Dalamud.Plugin;
using Xunit;

namespace AEAssist.Tests
{
    public class StartTests
    {
        [Fact]
        public void LoadingFillsServiceCreatesHelpersAndFramesDriveMovement()
        {
            var host = new Host();
            var plugin = host.Load();

            // These are all the objects the host interface holds, the interface itself included.
            var held = typeof(DalamudPluginInterface).GetProperties().Select(p => p.GetValue(host.Interface)).Append(host.Interface).ToList();
            Assert.All(typeof(Service).GetProperties(), p => Assert.Contains(p.GetValue(null), held));
            Assert.All(typeof(Plugin).GetProperties(), p => Assert.NotNull(p.GetValue(plugin)));

            // A position change between frames reads as moving, and an unchanged position on the
            // next frame does not.
            host.Player.Position = new Vector3(1, 0, 0);
            host.Interface.Framework.RunFrame();
            Assert.True(plugin.Move.IsMoving());
            host.Interface.Framework.RunFrame();
            Assert.False(plugin.Move.IsMoving());

            // After Dispose a further position change is not reported as movement.
            plugin.Dispose();
            host.Player.Position = new Vector3(2, 0, 0);
            host.Interface.Framework.RunFrame();
            Assert.False(plugin.Move.IsMoving());
        }
    }
}

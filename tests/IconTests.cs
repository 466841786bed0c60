using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using Xunit;

namespace AEAssist.Tests
{
    public class IconTests
    {
        [Fact]
        public void TexturesUnderResourcesAreFoundByRelativePath()
        {
            var sub = Directory.CreateDirectory(Path.Combine(Environment.CurrentDirectory, "Resources", "sub"));
            new Bitmap(3, 2).Save(Path.Combine(sub.Parent!.FullName, "a.png"), ImageFormat.Png);
            new Bitmap(5, 4).Save(Path.Combine(sub.FullName, "b.png"), ImageFormat.Png);

            var icon = new Host().Load().Icon;

            Assert.True(icon.TryGetTexture("Resources/a.png", out var a));
            // The sizes 3 by 2 and 5 by 4 come back from each PNG's header.
            Assert.Equal((3, 2), (a!.Width, a.Height));
            Assert.True(icon.TryGetTexture("Resources/sub/b.png", out var b));
            Assert.Equal((5, 4), (b!.Width, b.Height));
            Assert.False(icon.TryGetTexture("Resources/none.png", out _));
        }
    }
}

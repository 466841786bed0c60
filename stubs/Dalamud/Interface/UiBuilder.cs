// Stand-in for Dalamud's UI builder: a renderer is not rebuilt, so an image becomes a texture that
// knows only the size written in its PNG header.
using System.IO;
using ImGuiScene;

namespace Dalamud.Interface
{
    public class UiBuilder
    {
        public TextureWrap LoadImage(string filePath)
        {
            var header = new byte[24];
            using (var file = File.OpenRead(filePath))
            {
                file.Read(header, 0, header.Length);
            }

            // The IHDR chunk follows the 8-byte signature: length, type, then width and height, big-endian.
            return new TextureWrap(ReadBigEndian(header, 16), ReadBigEndian(header, 20));
        }

        private static int ReadBigEndian(byte[] bytes, int offset)
        {
            return bytes[offset] << 24 | bytes[offset + 1] << 16 | bytes[offset + 2] << 8 | bytes[offset + 3];
        }
    }
}

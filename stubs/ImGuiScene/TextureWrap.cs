// Stand-in for ImGuiScene's texture: no renderer runs here, so it holds only the image's size.
namespace ImGuiScene
{
    public class TextureWrap
    {
        public TextureWrap(int width, int height)
        {
            Width = width;
            Height = height;
        }

        public int Width { get; }
        public int Height { get; }
    }
}

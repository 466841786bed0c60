/*
 * Try-pattern texture lookup by relative path; the out value is nullable.
 */
using ImGuiScene;

namespace AEAssist.Interface
{
    public interface IPluginHelper_Icon
    {
        bool TryGetTexture(string relativePath, out TextureWrap? textureWrap);
    }
}

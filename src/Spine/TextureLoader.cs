/*
 * Pluggable texture loading for each atlas page, texture unloading, and three texture wrap modes.
 */
namespace Spine
{
    public interface TextureLoader
    {
        void Load(AtlasPage page, string path);
        void Unload(object texture);
    }

    public enum TextureWrap : int
    {
        MirroredRepeat = 0,
        ClampToEdge = 1,
        Repeat = 2,
    }
}

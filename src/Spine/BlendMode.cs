/*
 * Four blend modes coded 0 to 3, with normal as the default.
 */
namespace Spine
{
    public enum BlendMode : int
    {
        normal = 0,
        additive = 1,
        multiply = 2,
        screen = 3,
    }
}

// Stand-in for the animation runtime's types that src/Spine names only in signatures (a renderer's
// library, not rebuilt): empty classes, as no member of them is called.
namespace Spine
{
    public class Skeleton
    {
    }

    public class ExposedList<T>
    {
    }

    public class Event
    {
    }

    public class AtlasPage
    {
    }

    public class AnimationState
    {
    }
}

namespace Spine.Unity
{
    public class SkeletonDataAsset
    {
    }
}

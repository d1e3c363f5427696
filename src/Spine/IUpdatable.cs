/*
 * A contract for objects that are advanced by a single parameterless Update call.
 */
namespace Spine
{
    public interface IUpdatable
    {
        void Update();
    }
}

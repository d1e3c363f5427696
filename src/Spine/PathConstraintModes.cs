/*
 * Three path constraint mode enums. Fixed is 0 in PositionMode but 1 in SpacingMode, so compare
 * values by enum type, not by integer.
 */
namespace Spine
{
    public enum PositionMode : int
    {
        Fixed = 0,
        Percent = 1,
    }

    public enum SpacingMode : int
    {
        Length = 0,
        Fixed = 1,
        Percent = 2,
    }

    public enum RotateMode : int
    {
        Tangent = 0,
        Chain = 1,
        ChainScale = 2,
    }
}

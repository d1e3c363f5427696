/*
 * Numbers the five attachment kinds from 0 to 4, with Region as the default.
 */
namespace Spine
{
    public enum AttachmentType : int
    {
        Region = 0,
        Boundingbox = 1,
        Mesh = 2,
        Linkedmesh = 3,
        Path = 4,
    }
}

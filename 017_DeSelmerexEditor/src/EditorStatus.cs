/*
 * Two status values: DataChanged is 0 and RadiusListDeleted is 1.
 */
namespace De.Selmerex.Editor
{
    public enum EditorStatus:int
    {
        DataChanged,
        RadiusListDeleted
    }
}

/*
 * Holds the FRAME_HOST_TYPE enum, whose two host kinds GLOBAL_STATE switches between.
 */
namespace ElmeTo.Revit.FramingExtensions4D
{
    public static class global_types
    {
        public enum FRAME_HOST_TYPE
        {
            WOOD,
            FLOOR
        }
    }
}

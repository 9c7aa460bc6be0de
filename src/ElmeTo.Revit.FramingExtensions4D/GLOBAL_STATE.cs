namespace ElmeTo.Revit.FramingExtensions4D
{
    /// <summary>
    /// State of the tool that runs: the kind of host it frames and whether it is the steel tool.
    /// Set by the tool that starts.
    /// </summary>
    public static class GLOBAL_STATE
    {
        public static global_types.FRAME_HOST_TYPE FRAME_HOST_TYPE = global_types.FRAME_HOST_TYPE.WOOD;

        public static bool IS_STEEL_TOOL = false;

        public static bool IsFloor()
        {
            return FRAME_HOST_TYPE == global_types.FRAME_HOST_TYPE.FLOOR;
        }

        public static bool IsSteelTool()
        {
            return IS_STEEL_TOOL;
        }
    }
}

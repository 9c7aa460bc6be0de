/*
 * Extension checks on DimensionableItemType: only Opening and ClosedLoopHole pass either test.
 */
using ElmeTo.Revit.FramingDimensioning.BusinessLogic.Model.Rule.Global.Measure;

namespace ElmeTo.Revit.FramingExtensions4D.Forms.SmartAssemblies.Priority;

public static class DimensionableItemTypeUtils
{
    public static bool IsShortDiemnsionEnabled(this DimensionableItemType item)
    {
        // Delegates entirely to IsOpeningOrClosedLoopHole, so editing that pattern also changes
        // which items IsShortDiemnsionEnabled accepts.
        return IsOpeningOrClosedLoopHole(item);
    }

    public static bool IsOpeningOrClosedLoopHole(this DimensionableItemType item)
    {
        return item is DimensionableItemType.Opening or DimensionableItemType.ClosedLoopHole;
    }
}

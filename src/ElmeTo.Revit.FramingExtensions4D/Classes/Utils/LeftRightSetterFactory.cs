/*
 * Chooses which left/right setter a profile run uses, based on its framing options.
 */
using Autodesk.Revit.DB;

namespace ElmeTo.Revit.FramingExtensions4D.Classes.Utils
{
    public static class LeftRightSetterFactory
    {
        public static ILeftRightSetter Create(bool bottom, bool rotateBySlope, XYZ bottomToTopDirection, bool miter, bool isertRidges, bool applyMitterOffToWallToolMitterTopBottomPlates)
        {
            // The no-op setter is returned only without ridges and with miter on or the
            // plate-offset flag off; isertRidges=false, miter=false, flag=true still gets the
            // standard setter.
            if (!isertRidges && (miter || !applyMitterOffToWallToolMitterTopBottomPlates))
            {
                return new EmptyLeftRightSetter();
            }

            return new StandartLeftRightSetter(bottom, rotateBySlope, bottomToTopDirection);
        }
    }
}

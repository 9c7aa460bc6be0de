/*
 * Maps the add-in's beam vertical justification choice to Revit's structural ZJustification, and
 * decides which choices the active tool accepts by asking GLOBAL_STATE.IsFloor().
 */
using ElmeTo.Revit.FramingExtensions4D.Revit.FramingExtensions4D;

namespace ElmeTo.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.ViewModel
{
    using Autodesk.Revit.DB.Structure;

    public static class BeamZJustificationExtensions
    {
        public static ZJustification GetRevitZJustification(this BeamZJustification enu)
        {
            switch (enu)
            {
                case BeamZJustification.Top:
                    return ZJustification.Top;
                case BeamZJustification.Origin:
                    return ZJustification.Origin;
                case BeamZJustification.Bottom:
                    return ZJustification.Bottom;
                // Any value not matched above, including values without a named case, falls back
                // to Center.
                default:
                    return ZJustification.Center;
            }
        }

        /// <summary>
        /// Top is valid only when IsFloor() returns true, Bottom is never valid, and every other
        /// value is always valid.
        /// </summary>
        public static bool IsValidForCurrentTool(this BeamZJustification enu)
        {
            if (enu == BeamZJustification.Top)
            {
                return GLOBAL_STATE.IsFloor();
            }

            if (enu == BeamZJustification.Bottom) 
                return false;

            return true;
        }
    }
}

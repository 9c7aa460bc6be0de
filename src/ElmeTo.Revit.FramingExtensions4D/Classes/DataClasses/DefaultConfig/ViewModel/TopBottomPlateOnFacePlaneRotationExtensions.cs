/*
 * Reports whether a plate-rotation choice includes a bottom plate or a top plate.
 */
namespace ElmeTo.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.ViewModel
{
    public static class TopBottomPlateOnFacePlaneRotationExtensions
    {
        /// <summary>
        /// TopAndBottomPlate returns true from both checks, and any value not named in a check
        /// returns false.
        /// </summary>
        public static bool AllowBottomPlate(this TopBottomPlateOnFacePlaneRotation enu)
        {
            return enu == TopBottomPlateOnFacePlaneRotation.BottomPlate || 
                   enu == TopBottomPlateOnFacePlaneRotation.TopAndBottomPlate;
        }

        public static bool AllowTopPlate(
            this TopBottomPlateOnFacePlaneRotation                enu)
        {
            return enu == TopBottomPlateOnFacePlaneRotation.TopPlate ||
                   enu == TopBottomPlateOnFacePlaneRotation.TopAndBottomPlate;
        }
    }
}

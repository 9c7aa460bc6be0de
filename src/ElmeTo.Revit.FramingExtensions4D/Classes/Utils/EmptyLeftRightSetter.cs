/*
 * Implements the left/right setter with both join callbacks doing nothing, so segment end flags
 * stay as they are.
 */
using ElmeTo.Revit.FramingExtensions4D.Classes.DataClasses.Profile;

namespace ElmeTo.Revit.FramingExtensions4D.Classes.Utils
{
    public class EmptyLeftRightSetter : ILeftRightSetter
    {
        public void CurrentIsPerpendicularSetNext<T>(T current, T next) where T : ProfileSegment
        {
            
        }

        public void NextIsPerpendicularSetCurrent<T>(T current, T next) where T : ProfileSegment
        {
            
        }
    }
}

/*
 * Declares CustomConnectionBaseBase as a class with no members or behaviour.
 */
namespace ElmeTo.Revit.FramingExtensions4D.Classes.Joins.CustomFramingJoins.Model
{
    public class CustomConnectionBaseBase
    {
    }
}

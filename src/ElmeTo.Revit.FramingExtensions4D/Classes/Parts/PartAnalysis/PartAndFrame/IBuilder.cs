/*
 * Generic contract for objects that produce a result of type ResultT.
 */
namespace ElmeTo.Revit.FramingExtensions4D.Classes.Parts.PartAnalysis.PartAndFrame
{
    public interface IBuilder<out ResultT>
    {
        ResultT Build();
    }
}

/*
 * Contract for strategies that return a list of splitting curves.
 */
using System.Collections.Generic;

namespace ElmeTo.Revit.FramingExtensions4D.Classes.Parts.Split.Strategies.Opening
{
    public interface ISplitHorizontalyOnOpeningTopBottom
    {
        List<SplittingCurve> Generate();
    }
}

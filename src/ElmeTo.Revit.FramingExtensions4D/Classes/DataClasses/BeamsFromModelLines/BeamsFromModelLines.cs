/*
 * Prompts the user to pick several model lines in the Revit model and returns them as ModelLine
 * elements. It also defines a holder that pairs a current line-beam segment with a start segment
 * and an end segment. The provider keeps the UIDocument it was built with and runs the prompt
 * again on each Provide call.
 */
using Ac.Mui;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.Structure;
using Autodesk.Revit.UI;
using Autodesk.Revit.UI.Selection;
using ElmeTo.Common.ValueProviders.Interfaces;
using ElmeTo.ElementUtils;
using ElmeTo.ElementUtils.SelectionFilter;
using System.Collections.Generic;
using System.Linq;

using System.Windows;

namespace ElmeTo.Revit.FramingExtensions4D.Classes.DataClasses.BeamsFromModelLines
{
    public class ModelLinesFromModelProvider : IProvider<IEnumerable<ModelLine>>
    {
        private readonly UIDocument _uiDoc;
        public ModelLinesFromModelProvider(UIDocument uiDoc) { _uiDoc = uiDoc; }
        /// <summary>
        /// Cast is lazy, so the selection is converted only as the caller enumerates it, and any
        /// element that is not a ModelLine throws at that point.
        /// </summary>
        public IEnumerable<ModelLine> Provide()
            => SelectionUtils.PromptUserToSelectInModelMulti(_uiDoc, ObjectType.Element, new ModelLineFilter(), Ac.Mui.Localization.GetString("globalCaptionSelectModelLines"))
        .Cast<ModelLine>();
    }

    public class StartEndSegmentAndLine
    {
        public LineBeamAndSegmentUID StartSegment; public LineBeamAndSegmentUID EndSegment;
        public LineBeamAndSegmentUID CurrentSegment;

        /// <summary>
        /// The arguments come in a different order from the field declarations: current first, then
        /// start, then end.
        /// </summary>
        public StartEndSegmentAndLine(LineBeamAndSegmentUID currentSegment, LineBeamAndSegmentUID startSegment, LineBeamAndSegmentUID endSegment)
        {
            CurrentSegment = currentSegment;
            StartSegment = startSegment;
            EndSegment = endSegment;
        }
    }
}

/*
 * Implements ICutsPrecollector without collecting anything: it ignores the element and faces and
 * hands back the Cuts list, which stays empty unless a caller assigns it.
 */
using ElmeTo.GeometryAnalyzer.GeometryParsers.BeamParsers.Interfaces;
using ElmeTo.GeometryAnalyzer.Models;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.Structure;
using System.Collections.Generic;

namespace ElmeTo.GeometryAnalyzer.GeometryParsers.CutParsing.Cuts
{
    public class CutsPrecollectorEmpty
        : ICutsPrecollector
    {
        public List<CutInfo> Cuts { get; set; } = new List<CutInfo>();



        public List<CutInfo> CollectPossibleCuts(IParsedElement parsedElement, List<FaceInfo> allFacesCur)
        {
            // Returns the same list instance on every call, so edits to the result also change
            // Cuts.
            return this.Cuts;
        }

    }
}

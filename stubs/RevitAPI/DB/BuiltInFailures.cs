// Stand-in for Revit's API (Revit, the host CAD program, is not rebuilt): only what the parts call.
using System;

namespace Autodesk.Revit.DB
{
    public static class BuiltInFailures
    {
        public static class FamilyFailures
        {
            public static FailureDefinitionId CannotMakeTypeCB { get; } = new FailureDefinitionId(Guid.NewGuid());
        }
    }
}

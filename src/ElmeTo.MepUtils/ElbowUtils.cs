/*
 * Tells whether a Revit family instance is an elbow, meaning its MEP model must be a mechanical
 * fitting with part type Elbow.
 */
using System;
using Autodesk.Revit.DB;
using AcUtils = ElmeTo.ElementUtils;
using System.Runtime.CompilerServices;
using ElmeTo.Geometry;
using System.Diagnostics;
using System.Data.Common;

namespace ElmeTo.MepUtils
{
    public class ElbowUtils
    {
        public static bool IsElbow(FamilyInstance fi)
        {
            try
            {
                if (fi != null)
                {
                    // A null instance, or an MEP model that is not a mechanical fitting, falls
                    // through to false.
                    Autodesk.Revit.DB.Mechanical.MechanicalFitting mf = fi.MEPModel as Autodesk.Revit.DB.Mechanical.MechanicalFitting;
                    if (mf != null && mf.PartType == PartType.Elbow)
                    {
                        return true;
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors reach only debug output, so the caller just sees false.
                Debug.WriteLine(ex.Message);
                return false;
            }
            return false;
        }
    }
}

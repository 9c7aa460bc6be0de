/*
 * Runs a console demonstration against a Document built in code. It adds two family instances and
 * two family symbols, then prints what the FamilyInstance provider returns, a line comparison,
 * elbow checks on two fittings and a failure preprocessor's result. It finishes by round-tripping
 * a Settings object through an XML file and printing the CNC nailing tab images for each frame
 * host type.
 */
using System;
using System.Linq;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.Mechanical;
using ElmeTo.Common.ValueProviders.Implementations.ElementValues;
using ElmeTo.Geometry;
using ElmeTo.MepUtils;
using ElmeTo.Revit.Extentions.Forms;
using ElmeTo.Revit.FramingExtensions4D;
using ElmeTo.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Cnc;
using ElmeTo.Utilities.AppDomainUtils;

namespace ElmeTo.Example
{
    /// <summary>
    /// Does the host's part: builds a small stand-in document and calls a few library functions.
    /// </summary>
    public static class Program
    {
        /// <summary>
        /// A public type with public read-write properties and an implicit parameterless
        /// constructor, which XmlSerializer needs in order to write it and rebuild it.
        /// </summary>
        public class Settings
        {
            public string Name { get; set; }
            public int Count { get; set; }
        }

        public static void Main()
        {
            var doc = new Document();
            var elbow = new FamilyInstance(doc) { MEPModel = new MechanicalFitting { PartType = PartType.Elbow } };
            var tee = new FamilyInstance(doc) { MEPModel = new MechanicalFitting() };
            new FamilySymbol(doc);
            new FamilySymbol(doc);

            var instances = new ElementsProviderOfType(typeof(FamilyInstance)).Provide(doc);
            Console.WriteLine("Family instances: " + string.Join(", ", instances.Select(e => e.Id)));

            var a = new XYZ(0, 0, 0);
            var b = new XYZ(3, 4, 0);
            // Both lines join (0,0,0) and (3,4,0) but run in opposite directions, so the output
            // shows whether LineComparer ignores direction.
            Console.WriteLine("Swapped lines equal: " + new LineComparer().Equals(Line.CreateBound(a, b), Line.CreateBound(b, a)));

            Console.WriteLine("IsElbow: element " + elbow.Id + " " + ElbowUtils.IsElbow(elbow) + ", element " + tee.Id + " " + ElbowUtils.IsElbow(tee));

            var failures = new FailuresAccessor(new[] { new FailureMessageAccessor(BuiltInFailures.FamilyFailures.CannotMakeTypeCB) });
            Console.WriteLine("Cannot make type: " + new CantReplaceWarningSwallower().PreprocessFailures(failures));

            ApplicationData.SerializeXml(new Settings { Name = "Wall frame", Count = 3 }, "example.xml");
            var settings = (Settings)ApplicationData.DeserializeXml(typeof(Settings), "example.xml");
            Console.WriteLine("Settings read back: " + settings.Name + ", " + settings.Count + " (" + ApplicationData.GetFilePath("example.xml") + ")");
            ApplicationData.DeleteFile("example.xml");

            foreach (var host in new[] { global_types.FRAME_HOST_TYPE.WOOD, global_types.FRAME_HOST_TYPE.FLOOR })
            {
                // Tab image paths follow GLOBAL_STATE.FRAME_HOST_TYPE, so the host is set before
                // each new tab is built.
                GLOBAL_STATE.FRAME_HOST_TYPE = host;
                var tab = new CncNailingTab();
                Console.WriteLine("Tab \"" + tab.DisplayName + "\" on a " + host + " host: " + tab.TabInnerImage + " | " + tab.TabOutterImage);
            }
        }
    }
}

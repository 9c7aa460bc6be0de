/*
 * Each test may change GLOBAL_STATE or the error log freely: xUnit builds a new instance per test
 * and disposes it afterwards, so the fields snapshot the state at the start and Dispose restores
 * it. The tests cover tab image folders per host and steel tool, image swaps on hover,
 * justification choices per host, view naming with error logging and one-time schema creation.
 */
using System;
using System.Linq;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.Structure;
using ElmeTo.CommonControls.UI.TreeConfiguration.Classes;
using ElmeTo.Revit.FramingExtensions4D;
using ElmeTo.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.ViewModel;
using ElmeTo.Revit.FramingExtensions4D.Classes.WorkShop;
using ElmeTo.Revit.FramingExtensions4D.Classes.WorkShop.ExtendedData;
using ElmeTo.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs;
using ElmeTo.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Cnc;
using ElmeTo.Revit.FramingExtensions4D.Revit.FramingExtensions4D;
using ElmeTo.WorkshopDrawings.Assembly.Log;
using Xunit;

namespace ElmeTo.Tests
{
    /// <summary>
    /// Tests of what rests on the tool's global state, the error log and the registered schemas.
    /// </summary>
    [Collection(GlobalState.Name)]
    public class FramingStateTests : IDisposable
    {
        private const string Images = "pack://application:,,,/ElmeTo.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\";
        private readonly global_types.FRAME_HOST_TYPE _host = GLOBAL_STATE.FRAME_HOST_TYPE;
        private readonly bool _steel = GLOBAL_STATE.IS_STEEL_TOOL;
        /// <summary>
        /// The log length at the start; Dispose trims back to it, and the naming test counts new
        /// entries from it.
        /// </summary>
        private readonly int _logged = AssemblyErrorLoger.Entries.Count;

        public void Dispose()
        {
            GLOBAL_STATE.FRAME_HOST_TYPE = _host;
            GLOBAL_STATE.IS_STEEL_TOOL = _steel;
            // Removes only the entries appended during this test and keeps the earlier ones.
            AssemblyErrorLoger.Entries.RemoveRange(_logged, AssemblyErrorLoger.Entries.Count - _logged);
        }

        private static void Tool(global_types.FRAME_HOST_TYPE host, bool steel)
        {
            GLOBAL_STATE.FRAME_HOST_TYPE = host;
            GLOBAL_STATE.IS_STEEL_TOOL = steel;
        }

        [Theory]
        [InlineData(global_types.FRAME_HOST_TYPE.WOOD, false, "Images")]
        [InlineData(global_types.FRAME_HOST_TYPE.WOOD, true, "ImagesM")]
        [InlineData(global_types.FRAME_HOST_TYPE.FLOOR, false, "ImagesFloorWood")]
        [InlineData(global_types.FRAME_HOST_TYPE.FLOOR, true, "ImagesFloorMetal")]
        public void TabImages_FollowHostAndSteelTool(global_types.FRAME_HOST_TYPE host, bool steel, string folder)
        {
            Tool(host, steel);
            var tab = new CncNailingTab();
            // The host and steel tool choose the folder; for example FLOOR with steel gives
            // ImagesFloorMetal\Tabs\CNC\CNC_Nailing_Tab1, with _2D.png inside and _3D.png outside.
            string path = Images + folder + "\\Tabs\\CNC\\CNC_Nailing_Tab1";
            Assert.Equal(new[] { path + "_2D.png", path + "_3D.png" }, new[] { tab.TabInnerImage, tab.TabOutterImage });

            // The Images segment of the base path is swapped for the same folder, so
            // NonSheathingParts\Images\X\ becomes NonSheathingParts\ImagesFloorMetal\X\ in that
            // case.
            var parts = new MouseMoveChangeImageTabBase { BaseImagePath = Images + "NonSheathingParts\\Images\\X\\", BaseImageName = "N" };
            parts.SetDefaultImages();
            Assert.Equal(Images + "NonSheathingParts\\" + folder + "\\X\\N_2D.png", parts.TabInnerImage);
        }

        [Fact]
        public void TabImages_FollowTheHoveredCaption()
        {
            Tool(global_types.FRAME_HOST_TYPE.WOOD, false);
            var tab = new CncNailingTab();
            string path = Images + "Images\\Tabs\\CNC\\CNC_Nailing_Tab1";

            // A hovered caption's DisplayImage and DisplayImageSecondary are appended to the 2D
            // and 3D names.
            tab.MouseEnterCommand.Execute(new UiGroupCaption { DisplayImage = "A", DisplayImageSecondary = "B" });
            Assert.Equal(new[] { path + "_2D_A.png", path + "_3D_B.png" }, new[] { tab.TabInnerImage, tab.TabOutterImage });
            // A parameter that is not a UiGroupCaption leaves both images as they were.
            tab.MouseEnterCommand.Execute("not a caption");
            Assert.Equal(path + "_2D_A.png", tab.TabInnerImage);
            // A blank DisplayImage restores both default images.
            tab.MouseEnterCommand.Execute(new UiGroupCaption { DisplayImage = " " });
            Assert.Equal(new[] { path + "_2D.png", path + "_3D.png" }, new[] { tab.TabInnerImage, tab.TabOutterImage });
            tab.MouseEnterCommand.Execute(new UiGroupCaption { DisplayImage = "A" });
            // Leaving restores the defaults, whatever was hovered.
            tab.MouseLeaveCommand.Execute(null);
            Assert.Equal(path + "_2D.png", tab.TabInnerImage);
        }

        [Fact]
        public void BeamZJustification_MapsAndOffersTopOnFloorsOnly()
        {
            var values = new[] { BeamZJustification.Top, BeamZJustification.Center, BeamZJustification.Origin, BeamZJustification.Bottom };
            Assert.Equal(new[] { ZJustification.Top, ZJustification.Center, ZJustification.Origin, ZJustification.Bottom },
                values.Select(v => v.GetRevitZJustification()).ToArray());

            Tool(global_types.FRAME_HOST_TYPE.WOOD, false);
            // Bottom is never offered and Top only on FLOOR hosts; Center and Origin are offered
            // on both.
            Assert.Equal(new[] { false, true, true, false }, values.Select(v => v.IsValidForCurrentTool()));
            Tool(global_types.FRAME_HOST_TYPE.FLOOR, false);
            Assert.Equal(new[] { true, true, true, false }, values.Select(v => v.IsValidForCurrentTool()));
        }

        [Fact]
        public void SetViewName_SetsAFreeNameAndLogsATakenOne()
        {
            var doc = new Document();
            // The first view takes Plan, so later attempts to give Plan to the second view clash.
            new View(doc).Name = "Plan";
            var view = new View(doc);
            var item = new ViewConfigItem();

            Assert.True(item.SetViewName(view, "Free"));
            // The A- prefix makes A-Plan, which is free, so nothing is logged.
            Assert.True(item.SetViewName(view, "Plan", "A-"));
            Assert.Equal("A-Plan", view.Name);
            Assert.Equal(_logged, AssemblyErrorLoger.Entries.Count);

            // A clash returns false, keeps the old name and logs one error.
            Assert.False(item.SetViewName(view, "Plan"));
            Assert.Equal("A-Plan", view.Name);
            // With the retry flag the view is renamed Plan1, yet the call still returns false and
            // logs an error.
            Assert.False(item.SetViewName(view, "Plan", tryToSetOtherNameIfFailedToSetPassedOne: true));
            Assert.Equal("Plan1", view.Name);
            // Passing false for addErrorsToLog suppresses the entry, so only the two calls above
            // logged.
            Assert.False(item.SetViewName(view, "Plan", addErrorsToLog: false));

            var logged = AssemblyErrorLoger.Entries.Skip(_logged).ToList();
            Assert.Equal(2, logged.Count);
            Assert.All(logged, e => Assert.Equal((ReportItemType.Error, (Element)view, "The assembly view could not be named \"Plan\"."), e));
        }

        [Fact]
        public void AssemblyPersistence_CreatesTheSchemaOnce()
        {
            // Expects no schema to be registered when the test starts; after creation every call
            // returns the same instance.
            Assert.Null(AssemblyPersistence.GetSchema());

            var schema = AssemblyPersistence.GetOrCreateSchema();

            Assert.NotNull(schema);
            Assert.Same(schema, AssemblyPersistence.GetSchema());
            Assert.Same(schema, AssemblyPersistence.GetOrCreateSchema());
        }
    }
}

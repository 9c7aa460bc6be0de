/*
 * Tests framing helpers and the configuration tab providers. It covers option defaults, model line
 * collection, type matching, plate and segment flags, dimensionable item types, property change on
 * a rule parameter, layer config lists, the tab builder, and the captions each tab reads from the
 * string resources. Most tests build objects in memory and compare a few properties. The Tabs data
 * builds every tab once, together with the caption it must read.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.Structure;
using Autodesk.Revit.UI;
using ElmeTo.Common.Model;
using ElmeTo.CommonControls.UI.TreeConfiguration.Classes;
using ElmeTo.Revit.FramingDimensioning.BusinessLogic.Model.Rule.Global.Measure;
using ElmeTo.Revit.FramingExtensions4D;
using ElmeTo.Revit.FramingExtensions4D.Classes.Analysis.Frame;
using ElmeTo.Revit.FramingExtensions4D.Classes.DataClasses.BeamsFromModelLines;
using ElmeTo.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig;
using ElmeTo.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.OpeningModel.Configurations.LayeredTypes;
using ElmeTo.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.ViewModel;
using ElmeTo.Revit.FramingExtensions4D.Classes.Framing.Update;
using ElmeTo.Revit.FramingExtensions4D.Classes.Parts;
using ElmeTo.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs;
using ElmeTo.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Cnc;
using ElmeTo.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.F;
using ElmeTo.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.L;
using ElmeTo.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Layout;
using ElmeTo.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Shared;
using ElmeTo.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.V;
using ElmeTo.Revit.FramingExtensions4D.Forms.RP;
using ElmeTo.Revit.FramingExtensions4D.Forms.SmartAssemblies.Priority;
using ElmeTo.Revit.FramingExtensions4D.Revit.FramingExtensions4D;
using ElmeTo.Wpf.Extensions.EventsHandlers.WeakAction;
using Xunit;

namespace ElmeTo.Tests
{
    public class FramingTests
    {
        [Fact]
        public void CopyFrameOptions_DefaultsReplaceAndSkipUniqueFrames()
        {
            // The defaults replace existing frames, skip unique frames and come with a copy
            // controller.
            var options = CopyFrameOptions.GetDefaultOptions(new UIDocument(new Document()));

            Assert.True(options.ReplaceExistingFrames);
            Assert.True(options.DontCopyIfIsUniqueFrame);
            Assert.NotNull(options.CopyController);
        }

        [Fact]
        public void ModelLinesFromModelProvider_GivesThePickedModelLinesOnly()
        {
            var doc = new Document();
            var first = new ModelLine(doc);
            new FamilyInstance(doc);
            new View(doc);
            var second = new ModelLine(doc);

            // Of the four elements, only the two model lines come back, in creation order.
            Assert.Equal(new[] { first, second }, new ModelLinesFromModelProvider(new UIDocument(doc)).Provide());
        }

        [Fact]
        public void OriginalTypeInfo_MatchesOnNamesAndUidButNotSizes()
        {
            var info = new OriginalTypeInfoNotFoundInCurrentProject("Family", "Type", "uid", 1, 2);
            var same = new CommonTypeInfoBase { TypeFamilyName = "Family", TypeName = "Type", TypeUID = "uid", Width = 5, Depth = 6 };
            var serialized = new SerializedType { TypeFamilyName = "Family", TypeName = "Type", TypeUID = "other", Width = 1, Depth = 2 };

            // The same family, type and UID match even though the widths and depths differ.
            Assert.True(info.IsEqaulTo(same));
            // The same names and sizes with another UID do not match, so the UID counts and the
            // sizes do not.
            Assert.False(info.IsEqaulTo(serialized));
            // A null argument to either overload gives false.
            Assert.False(info.IsEqaulTo((CommonTypeInfoBase)null));
            Assert.False(info.IsEqaulTo((SerializedType)null));
            // Built from a SerializedType, the info takes over its names and UID and matches it;
            // built from a CommonTypeInfoBase, it copies the Width.
            Assert.True(new OriginalTypeInfoNotFoundInCurrentProject(serialized).IsEqaulTo(serialized));
            Assert.Equal(5, new OriginalTypeInfoNotFoundInCurrentProject(same).Width);
        }

        [Fact]
        public void PlateRotation_AllowsThePlatesItNames()
        {
            var values = new[] { TopBottomPlateOnFacePlaneRotation.None, TopBottomPlateOnFacePlaneRotation.TopPlate,
                TopBottomPlateOnFacePlaneRotation.BottomPlate, TopBottomPlateOnFacePlaneRotation.TopAndBottomPlate };

            // TopAndBottomPlate allows both plates, TopPlate and BottomPlate allow one each, and
            // None allows neither.
            Assert.Equal(new[] { false, true, false, true }, values.Select(v => v.AllowTopPlate()));
            Assert.Equal(new[] { false, false, true, true }, values.Select(v => v.AllowBottomPlate()));
        }

        [Fact]
        public void LeftRightManager_SingleSegmentOnOneSideOnly()
        {
            // True when one side is 1 and the other 0; false when both sides are equal.
            Assert.True(new LeftRightManager(1, 0).IsTopOrBottomSegmentSingleOne());
            Assert.True(new LeftRightManager(0, 1).IsTopOrBottomSegmentSingleOne());
            Assert.False(new LeftRightManager(1, 1).IsTopOrBottomSegmentSingleOne());
            Assert.False(new LeftRightManager(0, 0).IsTopOrBottomSegmentSingleOne());
        }

        [Fact]
        public void DimensionableItemTypes_OpeningsAndHolesOnly()
        {
            // Opening enables the short dimension, and ClosedLoopHole counts as an opening or
            // closed loop hole.
            Assert.True(DimensionableItemType.Opening.IsShortDiemnsionEnabled());
            Assert.True(DimensionableItemType.ClosedLoopHole.IsOpeningOrClosedLoopHole());
            // A member given by a raw value does not enable the short dimension.
            Assert.False(((DimensionableItemType)2).IsShortDiemnsionEnabled());
        }

        [Fact]
        public void RuleParameterExtendedWithCommand_RaisesCaptionChange()
        {
            var parameter = new RuleParameterExtendedWithCommand();
            var changed = new List<string>();
            parameter.PropertyChanged += (sender, e) => changed.Add(e.PropertyName);

            parameter.CommandCaption = "Run";

            // Exactly one PropertyChanged is raised, named after the property.
            Assert.Equal(new[] { "CommandCaption" }, changed);
            Assert.Equal("Run", parameter.CommandCaption);
        }

        [Fact]
        public void LayerVm_KeepsOneNoneConfigFirst()
        {
            // The stale -1 entry in the given list is dropped, and a single None entry with Id -1
            // is put first.
            var layer = new LayerVm(1, "Structure", "Wood", "100", new List<DisplayModel> { new DisplayModel("a", "A"), new DisplayModel("-1", "stale") }, "a");

            Assert.Equal(new[] { "-1:None", "a:A" }, layer.Configs.Select(c => c.Id + ":" + c.Name));
            // Reading Configs again gives the same list, so the None entry is not added twice.
            Assert.Equal(new[] { "-1:None", "a:A" }, layer.Configs.Select(c => c.Id + ":" + c.Name));
        }

        [Fact]
        public void AddRemoveConfigurationTabBuilder_DefaultsValuesAndActions()
        {
            // InitNew starts an empty builder; Build alone gives the default tab checked below.
            TreeViewTabProviderWithAddRemove plain = AddRemoveConfigurationTabBuilder.InitNew().Build();
            // A tab built with no setters has no tag, name, data or group caption, and
            // TabOutterImageVisible is false.
            Assert.Equal(new object[] { null, null, null, false, null },
                new object[] { plain.TAG, plain.DisplayName, plain.Data, plain.TabOutterImageVisible, plain.GroupBoxDisplayName });
            // The default inner image is the siding nailing 2D picture under the CNC folder.
            Assert.EndsWith("\\CNC\\SidingNailing_Tab_2D.png", plain.TabInnerImage);
            // With no add action this call does nothing and must not throw.
            plain.AddTab();

            var added = new List<TreeViewTabProviderWithAddRemove>();
            var removed = new List<TreeViewTabProviderWithAddRemove>();
            var data = new object();
            // The Set calls chain, and Build copies the collected values and both actions onto the
            // tab.
            var tab = AddRemoveConfigurationTabBuilder.InitNew().SetTagName("tag").SetDisplayName("Tab").SetTabInnerImage("inner.png")
                .SetDataContext(data)
                .SetAddTabAction(new WeakAction<TreeViewTabProviderWithAddRemove>(added.Add))
                .SetRemoveTabAction(new WeakAction<TreeViewTabProviderWithAddRemove>(removed.Add)).Build();

            Assert.Equal(new object[] { "tag", "Tab", "inner.png", data }, new object[] { tab.TAG, tab.DisplayName, tab.TabInnerImage, tab.Data });
            tab.AddTab();
            tab.RemoveTab();
            // Each action ran exactly once and received the tab itself.
            Assert.Same(tab, added.Single());
            Assert.Same(tab, removed.Single());
        }

        /// <summary>
        /// One fresh instance of each tab, paired with the caption it should read; several tabs
        /// share a caption, such as Inner Sheathing.
        /// </summary>
        public static IEnumerable<object[]> Tabs => new[]
        {
            new object[] { new CncNailingTab(), "Sheathing CNC Nailing" },
            new object[] { new ElementIdNameConfigTab(), "Element Identification" },
            new object[] { new ElementNamingConfigTab(), "Element Identification" },
            new object[] { new MembraneNailingConfigTab(), "Membrane Nailing" },
            new object[] { new NailersMarkingConfigTabProvider(), "Position Marking" },
            new object[] { new InteriorSheatingNailingTab("globalCaptionInnerSheating", "x", "cNone", "y"), "Inner Sheathing" },
            new object[] { new ExteriorSheatingNailingTab("globalCaptionOuterSheating", "x", "cNone", "y"), "Outer Sheathing" },
            new object[] { new ConnectionTabProvider(), "T Connection Inner Sheathing" },
            new object[] { new FreeStartEndInner(), "Start End Connection Inner Sheathing" },
            new object[] { new FreeStartEndOuter(), "Start End Connection Outer Sheathing" },
            new object[] { new FreeEndEndTabProvider(), "Free End Connection Sheathing" },
            new object[] { new LInnerCornerInnerTabProvider(), "Inner Corner Inner Sheathing" },
            new object[] { new LInnerCornerOuterTabProvider(), "Inner Corner Outer Sheathing" },
            new object[] { new LOutterCornerInnerTabProvider(), "Outer Corner Inner Sheathing" },
            new object[] { new LOuterCornerOuterTabProvider(), "Outer Corner Outer Sheathing" },
            new object[] { new VInnerCornerInnerTab(), "Inner Corner Inner Sheathing" },
            new object[] { new VInnerCornerOuterTab(), "Inner Corner Outer Sheathing" },
            new object[] { new VOuterCornerInnerTab(), "Outer Corner Inner Sheathing" },
            new object[] { new VOuterCornerOuterTab(), "Outer Corner Outer Sheathing" },
            new object[] { new AdditionalOpeningOffsetInnerTabProvider(), "Inner Sheathing" },
            new object[] { new AdditionalOpeningOffsetOutterTabProvider(), "Outer Sheathing" },
            new object[] { new DivisionProfileInnerTabProvider(), "Inner Sheathing" },
            new object[] { new DivisionProfileOuterTabProvider(), "Outer Sheathing" },
            new object[] { new SheatingLayoutInnerTabProvider(), "Inner Sheathing" },
            new object[] { new SheatingLayoutOuterTabProvider(), "Outer Sheathing" },
            new object[] { new SheatingMarkInnerTabProvider(), "Inner Sheathing" },
            new object[] { new SheatingMarkOuterTabProvider(), "Outer Sheathing" },
            new object[] { new SplitSettingsTabProvider(), "Special Layout" },
            new object[] { new SheatingDimensionsTabProvider(), "Sheathing Dimensions" },
        };

        /// <summary>
        /// Runs once per Tabs row, each with its own freshly built tab.
        /// </summary>
        [Theory]
        [MemberData(nameof(Tabs))]
        public void Tabs_ReadTheirCaptionsFromTheStrings(TreeViewTabProviderWithAddRemove tab, string caption)
        {
            Assert.Equal(caption, tab.DisplayName);
        }

        [Fact]
        public void NailingTabs_ReadTheGroupBoxCaption()
        {
            // Here the group box caption equals the tab caption.
            Assert.Equal("Sheathing CNC Nailing", new CncNailingTab().GroupBoxDisplayName);
            // The third argument is a string code: cNone is found and gives None, while the
            // unknown code absent falls back to the fourth argument, y.
            Assert.Equal("None", new InteriorSheatingNailingTab("a", "x", "cNone", "y").GroupBoxDisplayName);
            Assert.Equal("y", new ExteriorSheatingNailingTab("a", "x", "absent", "y").GroupBoxDisplayName);
        }
    }
}

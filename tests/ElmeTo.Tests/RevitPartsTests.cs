/*
 * Checks small Revit helpers against in-memory Revit objects built by the tests. The helpers
 * covered are element lookup by class, line equality, preset cut lists, picking a maximum,
 * radiator symbol text, failure preprocessing, elbow detection and the logging-type descriptions.
 * Each test builds its own Document, so the tests share no state.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.Mechanical;
using ElmeTo.Common.ValueProviders.Implementations.ElementValues;
using ElmeTo.Geometry;
using ElmeTo.GeometryAnalyzer.GeometryParsers.CutParsing.Cuts;
using ElmeTo.GeometryAnalyzer.Models;
using ElmeTo.LoggingUtility.Enums;
using ElmeTo.MepUtils;
using ElmeTo.Revit.Extentions.Calculate.Heating;
using ElmeTo.Revit.Extentions.Forms;
using ElmeTo.Revit.SmartDetails.Extensions;
using Xunit;

namespace ElmeTo.Tests
{
    public class RevitPartsTests
    {
        [Fact]
        public void ElementsProviderOfType_GivesTheDocumentsElementsOfThatClass()
        {
            // The FamilySymbol made between the two instances checks that elements of other
            // classes are skipped.
            var doc = new Document();
            var fitting = new FamilyInstance(doc);
            new FamilySymbol(doc);
            var derived = new FamilyInstance(doc);

            var found = new ElementsProviderOfType(typeof(FamilyInstance)).Provide(doc);

            // The expected array follows creation order, so the provider must return matches in
            // the order the document holds them.
            Assert.Equal(new Element[] { fitting, derived }, found);
            Assert.Empty(new ElementsProviderOfType(typeof(ModelLine)).Provide(doc));
        }

        [Fact]
        public void LineComparer_MatchesSwappedEndsAndHashesThemAlike()
        {
            var comparer = new LineComparer();
            // c differs from b only in Z, so the line to c must not compare equal to the line to
            // b.
            XYZ a = new XYZ(0, 0, 0), b = new XYZ(1, 2, 3), c = new XYZ(1, 2, 4);
            var line = Line.CreateBound(a, b);
            var swapped = Line.CreateBound(b, a);

            Assert.True(comparer.Equals(line, Line.CreateBound(a, b)));
            Assert.True(comparer.Equals(line, swapped));
            Assert.False(comparer.Equals(line, Line.CreateBound(a, c)));
            // Equal hashes for swapped ends are needed, or the HashSet below could keep both
            // lines.
            Assert.Equal(comparer.GetHashCode(line), comparer.GetHashCode(swapped));
            Assert.Single(new HashSet<Line>(new[] { line, swapped }, comparer));
        }

        [Fact]
        public void CutsPrecollectorEmpty_GivesThePresetCuts()
        {
            var collector = new CutsPrecollectorEmpty();
            // Before Cuts is set, the collector returns an empty list even with a null document.
            Assert.Empty(collector.CollectPossibleCuts(null, new List<FaceInfo>()));

            var cuts = new List<CutInfo> { new CutInfo() };
            collector.Cuts = cuts;
            // Same checks that the collector hands back the assigned list itself, not a copy.
            Assert.Same(cuts, collector.CollectPossibleCuts(null, null));
        }

        [Fact]
        public void GetMax_KeepsTheEarlierOfEqualItems_AndThrowsOnEmpty()
        {
            var items = new[] { Tuple.Create("a", 1), Tuple.Create("b", 3), Tuple.Create("c", 3), Tuple.Create("d", 2) };

            // b and c both score 3; b comes first and is the one returned.
            Assert.Equal("b", items.GetMax(x => x.Item2).Item1);
            // An empty sequence has no maximum, so GetMax throws instead of returning a default.
            Assert.Throws<InvalidOperationException>(() => new int[0].GetMax(x => x));
        }

        [Fact]
        public void RadiatorSymbolInfo_TextNamesSymbolPowerAndLength()
        {
            var doc = new Document();
            new FamilySymbol(doc);
            var symbol = new FamilySymbol(doc);

            // symbol is the second element created in the document, which gives symbolId=2 in the
            // text.
            Assert.Equal("symbolId=2;Power=1500;Length=600", new RadiatorSymbolInfo(symbol, 1500, 600).ToString());
        }

        /// <summary>
        /// Resolves the one failure message attempts times before the swallower sees it, which sets
        /// up the attempt-count cases below.
        /// </summary>
        private static FailureProcessingResult Preprocess(FailureDefinitionId id, int attempts)
        {
            var message = new FailureMessageAccessor(id);
            var accessor = new FailuresAccessor(new[] { message });
            for (int i = 0; i < attempts; i++)
                accessor.ResolveFailure(message);
            return new CantReplaceWarningSwallower().PreprocessFailures(accessor);
        }

        [Fact]
        public void CantReplaceWarningSwallower_RollsBackOnCannotMakeTypeOrThreeAttempts()
        {
            var other = new FailureDefinitionId(Guid.NewGuid());

            // CannotMakeTypeCB rolls back even when no attempts were made.
            Assert.Equal(FailureProcessingResult.ProceedWithRollBack, Preprocess(BuiltInFailures.FamilyFailures.CannotMakeTypeCB, 0));
            // Any other failure rolls back once it has been resolved three times, and continues at
            // two.
            Assert.Equal(FailureProcessingResult.ProceedWithRollBack, Preprocess(other, 3));
            Assert.Equal(FailureProcessingResult.Continue, Preprocess(other, 2));
            // With no failure messages at all, processing continues.
            Assert.Equal(FailureProcessingResult.Continue, new CantReplaceWarningSwallower().PreprocessFailures(new FailuresAccessor(new FailureMessageAccessor[0])));
        }

        [Fact]
        public void IsElbow_OnlyForElbowFittings()
        {
            var doc = new Document();
            // Only a MechanicalFitting whose PartType is Elbow counts; a fitting of another part
            // type, a plain MEPModel, or null all give false.
            var elbow = new FamilyInstance(doc) { MEPModel = new MechanicalFitting { PartType = PartType.Elbow } };
            var other = new FamilyInstance(doc) { MEPModel = new MechanicalFitting() };
            var noFitting = new FamilyInstance(doc) { MEPModel = new MEPModel() };

            Assert.True(ElbowUtils.IsElbow(elbow));
            Assert.False(ElbowUtils.IsElbow(other));
            Assert.False(ElbowUtils.IsElbow(noFitting));
            Assert.False(ElbowUtils.IsElbow(null));
        }

        [Fact]
        public void LoggingType_DescriptionsAndDefault()
        {
            // Reads the single Description attribute on the enum field with the same name as the
            // value.
            string Describe(LoggingType t) => ((DescriptionAttribute)typeof(LoggingType).GetField(t.ToString())
                .GetCustomAttributes(typeof(DescriptionAttribute), false).Single()).Description;

            // Enum.GetValues lists members by value, so this also fixes the order of the
            // descriptions.
            Assert.Equal(new[] { "EMPTY", "DEBUG", "ERROR", "SOFT ERROR", "HARD ERROR" },
                Enum.GetValues(typeof(LoggingType)).Cast<LoggingType>().Select(Describe));
            // Empty must be the zero value, so an unset LoggingType reads as Empty.
            Assert.Equal(LoggingType.Empty, default(LoggingType));
        }
    }
}

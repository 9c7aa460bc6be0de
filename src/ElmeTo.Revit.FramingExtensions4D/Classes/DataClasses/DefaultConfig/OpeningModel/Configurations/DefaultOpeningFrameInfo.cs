/*
 * Provides a default opening-frame configuration and connects it to rule parameters. GetConfig
 * creates an instance marked as default-constructed and runs a migration on it before returning
 * it. CreateRuleParameters fills a new RuleParametersB collection through the base class, and
 * UpdateFromRuleParameters reads that same collection back.
 */
using ElmeTo.Revit.FramingExtensions4D;
using ElmeTo.Revit.FramingExtensions4D.Forms.RP;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.Structure;
using ElmeTo.Wpf.Extensions.ObservableCollections;

namespace ElmeTo.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.OpeningModel.Configurations
{
    public class DefaultOpeningFrameInfo :DefaultOpeningFrameInfoBase
    {
        public DefaultOpeningFrameInfo()
        {
        }

        public static DefaultOpeningFrameInfo GetConfig()
        {
            var cfg = new DefaultOpeningFrameInfo()
            { IsEmptyAndInitalizedFromDefaultConstructor = true,  };
            Framing.CustomJoins.Migrate.Opening.MigrateTopBottomCripplesToCustomJoins.MigrateNoFrame(cfg);
            return cfg;
        }


        public void CreateRuleParameters(Classes.DataClasses.Opening.FrameOpening fOpening, Document doc, string lengthFormat, string groupIdent, DataClasses.DefaultConfig.Config.ConfigurationType ct, StructuralMaterialType mt)
        {
            // This replaces any earlier collection, so each call starts from nothing.
            // CreateRuleParameters must run before UpdateFromRuleParameters, which reads
            // RuleParametersB.
            RuleParametersB = new ObservableCollectionEx<RuleParameterExtended>();
            CreateRuleParametersBASE(fOpening, RuleParametersB, doc, lengthFormat, groupIdent, ct, mt);
        }

        public void UpdateFromRuleParameters(Classes.DataClasses.Opening.FrameOpening fOpening, Document doc, TotalFrame frame)
        {
            UpdateFromRuleParametersBASE(fOpening, RuleParametersB, doc, frame);
        }

    }
}

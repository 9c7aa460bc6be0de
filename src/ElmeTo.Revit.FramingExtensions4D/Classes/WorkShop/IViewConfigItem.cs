/*
 * Configuration for one workshop view. It covers which assembly view to create, how to name it,
 * and which view, dimensioning and tagging templates to apply. It also covers which frame layer
 * the view belongs to. It extends IDataErrorInfo, so WPF bindings can ask it for validation errors
 * on each property. It exposes its own PropertyChanged event, and the document can be set through
 * either the _doc property or SetDoc.
 */
using ElmeTo.Revit.FramingExtensions4D.Classes.WorkShop.CustomViews;
using ElmeTo.Revit.FramingExtensions4D.Classes.WorkShop.SmartTags;
using ElmeTo.Revit.FramingExtensions4D.Frame.Layers;
using Autodesk.Revit.DB;
using System.ComponentModel;

namespace ElmeTo.Revit.FramingExtensions4D.Classes.WorkShop
{
    public interface IViewConfigItem : IDataErrorInfo
    {
        DimensioningConfigItem DimensioningTemplate { get; set; }
        DimensioningConfigItem DimensioningTemplateUnitDependent { get; set; }

        RevitAssemblyViewType AssemblieViewType { get; set; }
        bool CreateFreeView { get; set; }
        AssemblyViewViewNumberId ViewNumber { get; set; }
        string ViewName { get; set; }
        ViewTemplateConfigItem ViewTemplate { get; set; }

        bool TagOtherCategories { get; }

        FrameLayerType LayerType { get; set; }

        bool IsCreateViewOrCreateFreeView();
        bool IsCreateViewOrCreateFreeView(WorkshopViewType workshopViewType);
        /// <summary>
        /// Returns whether the name was applied. The optional flags control retrying with another
        /// name and logging errors.
        /// </summary>
        bool SetViewName(View view, string name, string viewNamePrefix = "", bool tryToSetOtherNameIfFailedToSetPassedOne = false, bool addErrorsToLog = true);


        bool IsViewDimensionable();

        bool IsSelected { get; set; }

        Document _doc { get; set; }
        ViewTypeConfigItem ViewTypeTemplate { get; set; }

        void SetDoc(Document doc);

        event PropertyChangedEventHandler PropertyChanged;
        TaggingConfigItem TaggingTemplate { get; set; }
        TaggingConfigItem TaggingTemplateUnitDependent { get; }
    }
}

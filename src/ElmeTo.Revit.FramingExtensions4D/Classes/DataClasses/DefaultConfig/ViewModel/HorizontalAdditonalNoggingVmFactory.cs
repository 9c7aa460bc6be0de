/*
 * Builds the view model for a horizontal additional nogging block from stored creation settings
 * and a frame. A horizontal additional-element view model is built first and then handed to the
 * nogging block view model, which takes its block data from the same settings.
 */
using ElmeTo.CommonControls.Filtering.Implementations.Persistance;
using ElmeTo.Revit.FramingExtensions4D.Classes.DataClasses.AdditionalElement;
using ElmeTo.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.Config;
using ElmeTo.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.ViewModel.Noggings;
using ElmeTo.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.ViewModel.Openings;
using ElmeTo.Revit.FramingExtensions4D.Classes.Mark;
using Autodesk.Revit.DB;
using Prism.Events;

namespace ElmeTo.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.ViewModel
{
	public static class HorizontalAdditonalNoggingVmFactory
	{
		public static NoggingBlockVm CreateStandard( AdditionalElementCreateData settings,
			TotalFrame frame, TypesFilter typesFilter, bool extendEndsEnabled, Document doc, 
			FormShowReason formShowReason,
			IEventAggregator eventAggregator )
		{
			// The nogging block itself always gets false here, while the nested element view model
			// reads the formula flag from the frame's tool settings.
			var enableFormulas = false;
			// The show reason is copied in so this view model knows why the form was opened.
			HorAdditionalElementVM additionalElementVm =
				new HorAdditionalElementVM(settings, typesFilter, frame.CommonWallFrameInfo.ToolsSettings.EnableFormulasForWoodElements,
					frame.GetConfigurationType(), frame )
				{
					showReason = formShowReason
				};

			// No custom mark, custom noggings or template repository are supplied, and the stud
			// type is fixed to Custom.
			return new NoggingBlockVm( customMarkVm: null,
				customNoggingVmCollection: null,
				block: settings.NoggingSettings.Block,
				extendEndsEnabled: extendEndsEnabled,
				defaultStudType: StudType.Custom,
				configurationType: frame.GetConfigurationType(),
				enableFormulasForWoodElements: enableFormulas,
				typesFilter: typesFilter,
				doc: doc,
				typeOfNogging: TypeOfNogging.NoggingBlockHorizontal,
				eventAggregator: eventAggregator,
				vmCollection: KingSimpleAndCustomVm.GetNonExistingElementBelongs(),
				templateRepository: null,
				horAdditionalElementVM: additionalElementVm,
				null );
		}
	}
}

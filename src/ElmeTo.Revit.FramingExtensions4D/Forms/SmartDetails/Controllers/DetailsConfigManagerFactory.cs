/*
 * Picks the configuration manager behind the smart details tree window from the globally set tool
 * type and returns it through the shared view-model interface.
 */
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using ElmeTo.CommonControls.UI.TreeConfiguration;
using ElmeTo.Repository.Configuration;
using ElmeTo.Common.Excecutors.Implementations;
using ElmeTo.Revit.FramingExtensions4D.Forms.SmartDetails.Model;
using ElmeTo.Revit.FramingExtensions4D.Forms.SmartDetails.VM;
using ElmeTo.Revit.FramingExtensions4D.Forms.SmartDetails.VM.Tabs;
using System.Collections.Generic;

namespace ElmeTo.Revit.FramingExtensions4D.Forms.SmartDetails.Controllers
{
  public static class DetailsConfigManagerFactory
  {
    /// <summary>
    /// The optional arguments pass through unchanged: externalConfigFromElement and actionExecutor
    /// default to null, isOneUpdate to false and canBeModless to true.
    /// </summary>
    public static IConfigManagerVM<DetailsConfigurationTreeWindowVM> Create(
      SmartDetailsConfigurationType configType,
      UIApplication uiApp,
      TreeConfigMainWindow window,
      Document doc,
      bool isUpdate,
      List<SmartDetailHost> selectedElements,
      SmartDetailsConfiguration externalConfigFromElement = null,
      bool isOneUpdate = false,
      bool canBeModless = true,
      ActionExecutor actionExecutor = null)
    {
      // The choice reads static global state, so the tool type must be set before this call.
      if (SmartDetailsGlobalSettings.SmartDetailsToolType.IsMepHanges())
      {
        // This branch is given neither doc nor actionExecutor.
        return new MepConfigurationsManager(configType, uiApp, window, isUpdate, selectedElements, externalConfigFromElement, isOneUpdate, canBeModless);
      }

      // Any other tool type gets ConfigManagerSettings with every argument.
      return new ConfigManagerSettings(configType, uiApp, window, doc, isUpdate, selectedElements, externalConfigFromElement, isOneUpdate, canBeModless, actionExecutor);
    }
  }
}

/*
 * Renames a Revit view to a prefixed name, optionally trying numbered variants when the name is
 * refused, and logs an error through the assembly error log when the requested name is not what
 * the view ends up with.
 */
using ElmeTo.ElementUtils;
using ElmeTo.WorkshopDrawings.Assembly.Log;
using Autodesk.Revit.DB;

namespace ElmeTo.Revit.FramingExtensions4D.Classes.WorkShop
{
    public class ViewConfigItem
    {
        /// <summary>
        /// Returns false only when the name read back differs from prefix plus name; a default view
        /// or a blank combined name returns true untouched.
        /// </summary>
        public bool SetViewName(View view, string name, string viewNamePrefix = "", bool tryToSetOtherNameIfFailedToSetPassedOne = false, bool addErrorsToLog = true)
        {
            #region Set name and any error handle
            try
            {
                if (view != default && !string.IsNullOrWhiteSpace(viewNamePrefix + name))
                {
                    if (tryToSetOtherNameIfFailedToSetPassedOne)
                    {
                        string nameWithSuffix = name;
                        string baseSuffix = nameWithSuffix;
                        while (baseSuffix.Length > 1 && char.IsDigit(baseSuffix[baseSuffix.Length - 1])) baseSuffix = baseSuffix.Substring(0, baseSuffix.Length - 1);
                        // At most 50 attempts; the first tries the name unchanged, and each pass
                        // prepares the candidate for the next.
                        for (int k = 1; k <= 50; k++)
                        {
                            try
                            {
                                view.SetViewName(viewNamePrefix + nameWithSuffix);
                                if (view.GetViewName() == viewNamePrefix + nameWithSuffix) break;
                                else
                                {
                                    // Forces a space before the counter, so "Plan" is retried as
                                    // "Plan 1", then "Plan 2".
                                    if (baseSuffix[baseSuffix.Length - 1] != ' ') baseSuffix += " ";
                                    nameWithSuffix = baseSuffix + k.ToString();
                                }
                            }
                            catch
                            {
                                // After a thrown exception the candidate is the unstripped name
                                // plus k with no space, e.g. "Plan" becomes "Plan1".
                                nameWithSuffix = name + k.ToString();
                            }
                        }
                    }
                    else
                    {
                        // A refused name leaves the view as it was; the check below reports it.
                        try { view.SetViewName(viewNamePrefix + name); } catch { }
                    }

                    if (view.GetViewName() != viewNamePrefix + name)
                    {
                        // The logged message carries the full prefixed name that was requested.
                        if (addErrorsToLog) AssemblyErrorLoger.Log(ReportItemType.Error, view, string.Format(Resources.ML.SmartAssembliesML.GetString(Resources.ML.SmartAssemblies.warnSettingAssemblyViewNameFailed), viewNamePrefix + name));
                        return false;
                    }
                }
            }
            catch
            {
            }
            #endregion
            // An exception thrown while reading the name back is swallowed and also reaches this true.
            return true;
        }
    }
}

/*
 * Keeps shared settings as named string slots on the current AppDomain. Every getter and setter
 * goes through GetValue and SetValue, which wrap AppDomain.GetData and SetData and swallow
 * failures, so callers get a default string instead of an exception. InitAppDomain writes the
 * product and subproduct slots that the variant checks here and the ApplicationData path builders
 * read. Until it runs, those checks see only their empty defaults. A setter and a getter meet only
 * when they use exactly the same key text.
 */
using System;
using System.Windows;
using ElmeTo.Utilities.FileUtils;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;

namespace ElmeTo.Utilities.AppDomainUtils
{
    /// <summary>
    /// Stores shared settings as data slots on the current AppDomain, so every add-in loaded in the
    /// same domain reads the same values.
    /// </summary>
    public class ConfigAppDomain
    {
        #region Config file extentions

        /// <summary>
        /// Reads the "LibraryPathFull" key, not the "LibraryPath" key that SetComponentLibaryPath
        /// writes, so a path set through that method is not returned here; an unset key yields an
        /// empty string.
        /// </summary>
        public static string GetComponentLibaryPathToMetricOrImperial()
        {
            return GetValue("PelreLiaRevitBidExtentionsF57.LibraryPathFull", "");
        }

        public static void SetComponentLibaryPath(string path)
        {
            try
            {
                SetValue("PelreLiaRevitBidExtentionsF57.LibraryPath", path);
            }
            catch
            {
            }
        }

        public static string GetComponentLibaryPath()
        {
            return GetValue("PelreLiaRevitBidExtentionsF57.LibraryPath", "");
        }

        // Domain initialization
        public static void SetComponentLibaryPathDomain(string path)
        {
            try
            {
                // Stored under a separate key from SetComponentLibaryPath, so the domain library
                // path and the component library path are independent slots.
                SetValue("ElmeTo.Domain.LibraryPath", path);
            }
            catch
            {
            }
        }

        public static string GetComponentLibaryPathDomain()
        {
            // GetValue already returns the default on failure, so this getter yields an empty
            // string both when the slot is unset and when reading fails.
            try
            {
                return GetValue("ElmeTo.Domain.LibraryPath", "");
            }
            catch
            {
            }
            return "";
        }

        /// <summary>
        /// These key names are mutable public static fields; reassigning one redirects both the
        /// matching setter and getter to a different slot, and a value stored under the old name is
        /// no longer seen.
        /// </summary>
        public static string DesiredLanguageDomainKey = "SmartDockDesiredLanguage";
        public static string SmartDockVendorPanelNameDomainKey = "SmartDockVendorPanelName";
        public static string SmartDockVendorDomainKey = "SmartDockVendorDomainValue";

        public static string GetComponentDataFolderPathDomain()
        {
            try
            {
                return GetValue("Ac.Domain.DataFolderPath", "");
            }
            catch
            { }
            return "";
        }

        /// <summary>
        /// All errors are swallowed, so a failed write goes unnoticed.
        /// </summary>
        public static void SetValue(string code, string value)
        {
            try
            {
                // SetData replaces any earlier value for the same code; passing null stores null,
                // which GetValue then treats as unset and answers with the default.
                AppDomain.CurrentDomain.SetData(code, value);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Any stored object is returned as its ToString(); the default is used only when the slot
        /// is absent or reading fails.
        /// </summary>
        public static string GetValue(string code, string defaulValue)
        {            
            try
            {
                object value = AppDomain.CurrentDomain.GetData(code);
                // Only null counts as unset, so a stored empty string is returned as is. Example:
                // InitAppDomain with an empty subproduct makes
                // GetValue("ApplicationData_SubProductF57", resourceDefault) return "" rather than
                // the resource default.
                if (value != null)
                {
                    return value.ToString();
                }
                else
                {
                    return defaulValue;
                }
            }
            catch
            {
            }

            return defaulValue;
        }

        public static bool IsSmartDocumentation()
        {
            // Documentation is detected on either the main subproduct key or the CLT key.
            if (GetValue("ApplicationData_SubProductF57", "") == "DOCUMENTATION")
            {
                return true;
            }
            if (GetValue("ApplicationData_SubProductF57CLT", "") == "DOCUMENTATION")
            {
                return true;
            }
            return false;
        }

        public static bool IsWoodFramingClt()
        {
            // The comparison is exact and case-sensitive, so "clt" or "Oak" does not match; only
            // the main subproduct key is consulted, not the CLT key that IsSmartDocumentation also
            // checks.
            if (ConfigAppDomain.GetValue("ApplicationData_SubProductF57", "") == "CLT"
                || ConfigAppDomain.GetValue("ApplicationData_SubProductF57", "") == "OAK")
            {
                return true;
            }

            return false;
        }

        public static bool IsWoodFramingCltOrSmartDocumentation()
        {
            // True when either test matches; ApplicationData.GetFileName uses this result to
            // switch to the static subfolder key.
            if (IsWoodFramingClt())
            {
                return true;
            }
            else if(IsSmartDocumentation())
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Product and subproduct values set here are what ApplicationData reads in place of the
        /// resource defaults, so this should run before any path is built.
        /// </summary>
        public static void InitAppDomain(string LocalizationLanguage, string ApplicationData_ProductF57, string ApplicationData_SubProductF57, string HelpURL)
        {
            try
            {
                ConfigAppDomain.SetValue("PelreLiaRevitBidExtentionsF57.LocalizationLanguage", LocalizationLanguage);
                ConfigAppDomain.SetValue("PelreLiaRevitBidExtentionsF57.HelpURL", HelpURL);

                // Passing "CLT", "OAK" or "DOCUMENTATION" as the subproduct here is what makes
                // IsWoodFramingCltOrSmartDocumentation true afterwards.
                ConfigAppDomain.SetValue("ApplicationData_ProductF57", ApplicationData_ProductF57);
                ConfigAppDomain.SetValue("ApplicationData_SubProductF57", ApplicationData_SubProductF57);

                // An exception from the progress bar stops the ActiveFunction reset below it.
                ProgressBar.Progress.HideCancelButton();

                ConfigAppDomain.SetValue("PelreLiaRevitBidExtentionsF57.ActiveFunction", "");
            }
            catch (System.Exception)
            {

            }
        }

        public static void InitAppDomain(string LocalizationLanguage, string ApplicationData_ProductF57, string ApplicationData_SubProductF57, string HelpURL, string ComponentDisplayName)
        {
            // The display name is still set even if the base initialisation failed partway, since
            // that overload swallows its own exceptions.
            ConfigAppDomain.InitAppDomain(LocalizationLanguage, ApplicationData_ProductF57, ApplicationData_SubProductF57, HelpURL);
            ConfigAppDomain.SetComponentDisplayName(ComponentDisplayName);
        }

        public static void SetComponentDisplayName(string ComponentDisplayName)
        {
            ConfigAppDomain.SetValue("PelreLiaRevitBidExtentionsF57.ComponentDisplayName", ComponentDisplayName);
        }

        public static void SetComponentName(string componentName)
        {
            ConfigAppDomain.SetValue("PelreLiaRevitBidExtentionsF57.ComponentName", componentName);
        }

        public static string GetComponentDisplayName()
        {
            return GetValue("PelreLiaRevitBidExtentionsF57.ComponentDisplayName", "");
        }

        public static void SetActiveFunction(string value)
        {
            ConfigAppDomain.SetValue("PelreLiaRevitBidExtentionsF57.ActiveFunction", value);
        }

        public static string GetActiveFunction()
        {
            return GetValue("PelreLiaRevitBidExtentionsF57.ActiveFunction", "");
        }

        public static string GetComponentName()
        {
            // Unlike most getters here, an unset component name yields "tools4revit" rather than
            // an empty string.
            return GetValue("PelreLiaRevitBidExtentionsF57.ComponentName", "tools4revit");
        }

        public static void SetDisplayVersion(string displayVersion)
        {
            ConfigAppDomain.SetValue("PelreLiaRevitBidExtentionsF57.DisplayVersion", displayVersion);
        }

        public static string GetDisplayVersion()
        {
            return GetValue("PelreLiaRevitBidExtentionsF57.DisplayVersion", "");
        }

        public static void SetComponentProgramDataForlder(string programDataForlder)
        {
            ConfigAppDomain.SetValue("PelreLiaRevitBidExtentionsF57.ProgramDataForlder", programDataForlder);
        }

        public static string GetComponentProgramDataForlder()
        {
            return GetValue("PelreLiaRevitBidExtentionsF57.ProgramDataForlder", "");
        }

        public static void ShowHelp()
        {
            try
            {
                string helpUrlValue = ConfigAppDomain.GetHelpUrl();
                // GetHelpUrl defaults to an empty string, so an unset URL is skipped here.
                if (!string.IsNullOrEmpty(helpUrlValue))
                {
                    WebUtils.HttpLinkLauncher.OpenLink(helpUrlValue);
                }
            }
            catch (System.Exception)
            {
            }
        }

        public static string GetHelpUrl(string defaultValue = "")
        {
            // Reads the HelpURL slot that InitAppDomain writes; the default applies only when that
            // slot holds null or was never set.
            return GetValue("PelreLiaRevitBidExtentionsF57.HelpURL", defaultValue);
        }

        #region Library properties Unit Type
        public static void SetComponentLibraryUnitType(string unitType)
        {
            try
            {
                // The unit type has its own key and, like the other values here, is read back as a
                // plain string with no check of its content.
                SetValue("Ac.RevitTRME.Extentions.LibraryUnitType", unitType);
            }
            catch
            {
            }
        }

        public static string GetComponentLibraryUnitType()
        {
            try
            {
                return GetValue("Ac.RevitTRME.Extentions.LibraryUnitType", "");
            }
            catch
            {
            }
            return "";
        }
        #endregion

        /// <summary>
        /// Help URLs are looked up under the component's AppGuid parameter with "HelpUrl" appended;
        /// an empty string means none was found.
        /// </summary>
        public static string GetHelpAdress(Ac.Products.Component component)
        {
            try
            {
                // Find returns the first parameter whose key is exactly "AppGuid", or null when
                // none matches; a blank value is treated as absent.
                var parameter = component.Parameters.Find(x => x.Key == "AppGuid");
                if (parameter != null && !string.IsNullOrWhiteSpace(parameter.Value))
                {
                    // The slot read is the parameter value with "HelpUrl" appended, so for a value
                    // V the key is "VHelpUrl"; a whitespace-only URL counts as missing and falls
                    // through to the empty result.
                    string helpUrlValue = ConfigAppDomain.GetValue(parameter.Value + "HelpUrl", "");
                    if (!string.IsNullOrWhiteSpace(helpUrlValue))
                        return helpUrlValue;
                }
            }
            catch
            {

            }

            return string.Empty;
        }

        public static void SetDesiredLanguage(string twoLetterIsoLanguage)
        {
            // Blank input falls back to "en", the same default the getter uses.
            if (string.IsNullOrWhiteSpace(twoLetterIsoLanguage))
                twoLetterIsoLanguage = "en";

            // Non-blank input is stored as given, with no check that it is a two-letter code and
            // no change of case.
            ConfigAppDomain.SetValue(ConfigAppDomain.DesiredLanguageDomainKey, twoLetterIsoLanguage);
        }

        public static string GetDesiredLanguage(string defaultValue = "en")
        {
            return ConfigAppDomain.GetValue(ConfigAppDomain.DesiredLanguageDomainKey, defaultValue);
        }

        public static string GetDockVendorDomainValue(string defaultValue)
        {
            // The caller supplies the fallback here, unlike the panel-name getter below, which has
            // a fixed one.
            return ConfigAppDomain.GetValue(SmartDockVendorDomainKey, defaultValue);
        }

        public static string GetPanelNameBySmartDock()
        {
            // Falls back to "TOOLS 4 BIM" when no vendor panel name has been stored.
            return ConfigAppDomain.GetValue(SmartDockVendorPanelNameDomainKey, "TOOLS 4 BIM");
        }

        #endregion
    }
}

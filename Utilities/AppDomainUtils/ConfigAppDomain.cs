/*
 * Stores and reads string settings in the current AppDomain's named data slots, so code running in
 * the same domain can share the component name, library paths, help URL, active function, language
 * and product codes. Every read goes through GetValue, which turns an unset slot into the caller's
 * default. Every write goes through SetValue, which swallows any exception. InitAppDomain seeds
 * the product, sub-product, language and help values that IsSmartDocumentation, IsWoodFramingClt
 * and ShowHelp read later, so it needs to run before those checks. Until a key is set, each getter
 * returns its default.
 */
using System;
using Ac.Products;
using WelleZa.ProgressBar;
using WelleZa.Utilities.WebUtils;

namespace WelleZa.Utilities.AppDomainUtils
{
    public class ConfigAppDomain
    {
        /// <summary>
        /// These key names are static fields, not constants, so reassigning one changes the slot
        /// that every later get and set uses.
        /// </summary>
        public static string DesiredLanguageDomainKey = "SmartDockDesiredLanguage";		
		public static string SmartDockVendorPanelNameDomainKey = "SmartDockVendorPanelName";
        public static string SmartDockVendorDomainKey = "SmartDockVendorDomainValue";

        /// <summary>
        /// Reads the "LibraryPathFull" slot, a different key from the "LibraryPath" slot that
        /// SetComponentLibaryPath writes and GetComponentLibaryPath reads.
        /// </summary>
        public static string GetComponentLibaryPathToMetricOrImperial()
        {
            return GetValue("PelreLiaRevitBidExtentionsCLT3.LibraryPathFull", "").ToString();
        }

        public static void SetComponentLibaryPath(string path)
        {
            try
            {
                SetValue("PelreLiaRevitBidExtentionsCLT3.LibraryPath", path);
            }
            catch
            {//do nothing
            }
        }

        public static string GetComponentLibaryPath()
        {
            return GetValue("PelreLiaRevitBidExtentionsCLT3.LibraryPath", "").ToString();
        }

        /// <summary>
        /// Uses its own key, so this path and the one from SetComponentLibaryPath are stored and
        /// read independently.
        /// </summary>
        public static void SetComponentLibaryPathDomain(string path)
        {
            try
            {
                SetValue("WelleZa.Domain.LibraryPath", path);
            }
            catch
            {//do nothing
            }
        }

        public static string GetComponentLibaryPathDomain()
        {
            try
            {
                return GetValue("WelleZa.Domain.LibraryPath", "").ToString();
            }
            catch
            {//do nothing
            }
            return "";
        }

        /// <summary>
        /// Returns an empty string when the slot is unset, or if reading it throws.
        /// </summary>
        public static string GetComponentDataFolderPathDomain()
        {
            try
            {
                return GetValue("Ac.Domain.DataFolderPath", "").ToString();
            }
            catch
            {
            }
            return "";
        }

        /// <summary>
        /// SetData can hold any object, but this wrapper only ever stores strings. A failed write
        /// is swallowed, so the slot keeps its previous value and the caller sees no error.
        /// </summary>
        public static void SetValue(string code, string value)
        {
            try
            {
                AppDomain.CurrentDomain.SetData(code, value);
            }
            catch
            {}
        }

        /// <summary>
        /// GetData yields null for a slot that was never set, which is mapped to the default.
        /// Stored objects come back through ToString, so the result is null only if the caller
        /// passes a null default.
        /// </summary>
        public static string GetValue(string code, string defaulValue)
        {
            try
            {
                object objectValue = AppDomain.CurrentDomain.GetData(code);
                if (objectValue != null)
                    return objectValue.ToString();
                else
                    return defaulValue;
            }
            catch
            { }
            return defaulValue;
        }

        public static bool IsSmartDocumentation()
        {
            // String == is an ordinal, case-sensitive comparison, so only the exact text
            // "DOCUMENTATION" matches. Two keys are checked, and InitAppDomain writes only the
            // first of them.
            if (GetValue("ApplicationData_SubProductCLT3", "") == "DOCUMENTATION")//it's a Smart Documentation, set static folder
            {
                return true;
            }
            if (GetValue("ApplicationData_SubProductCLT3CLT", "") == "DOCUMENTATION")//it's a Smart Documentation, set static folder
            {
                return true;
            }
            return false;
        }
        public static bool IsWoodFramingClt()
        {
            // True for either of two sub-product codes, "CLT" or "OAK". The slot is read once per
            // comparison.
            if (GetValue("ApplicationData_SubProductCLT3", "") == "CLT"
                || GetValue("ApplicationData_SubProductCLT3", "") == "OAK")
            {
                return true;
            }
            return false;
        }

        public static bool IsWoodFramingCltOrSmartDocumentation()
        {
            if (IsWoodFramingClt())
                return true;
            if (IsSmartDocumentation())
                return true;
            return false;
        }

        /// <summary>
        /// The four values are written first, then the cancel button is hidden, then ActiveFunction
        /// is cleared. If HideCancelButton throws, the catch skips the ActiveFunction reset, but
        /// the four earlier values are already stored.
        /// </summary>
        public static void InitAppDomain(string LocalizationLanguage, string ApplicationData_ProductCLT3, string ApplicationData_SubProductCLT3, string HelpURL)
        {
            try
            {
                SetValue("PelreLiaRevitBidExtentionsCLT3.LocalizationLanguage", LocalizationLanguage);
                SetValue("PelreLiaRevitBidExtentionsCLT3.HelpURL", HelpURL);
                SetValue("ApplicationData_ProductCLT3", ApplicationData_ProductCLT3);
                SetValue("ApplicationData_SubProductCLT3", ApplicationData_SubProductCLT3);
                Progress.HideCancelButton();
                SetValue("PelreLiaRevitBidExtentionsCLT3.ActiveFunction", "");
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// The display name is set after the base overload returns and outside its try block, so it
        /// is written even when that overload's catch fired.
        /// </summary>
        public static void InitAppDomain(string LocalizationLanguage, string ApplicationData_ProductCLT3, string ApplicationData_SubProductCLT3, string HelpURL, string ComponentDisplayName)
        {
            InitAppDomain(LocalizationLanguage, ApplicationData_ProductCLT3, ApplicationData_SubProductCLT3, HelpURL);
            SetComponentDisplayName(ComponentDisplayName);
        }

        public static void SetComponentDisplayName(string ComponentDisplayName)
        {
            SetValue("PelreLiaRevitBidExtentionsCLT3.ComponentDisplayName", ComponentDisplayName);
        }
        public static void SetComponentName(string componentName)
        {
            SetValue("PelreLiaRevitBidExtentionsCLT3.ComponentName", componentName);
        }

        public static string GetComponentDisplayName()
        {
            return GetValue("PelreLiaRevitBidExtentionsCLT3.ComponentDisplayName", "").ToString();
        }

        public static void SetActiveFunction(string value)
        {
            SetValue("PelreLiaRevitBidExtentionsCLT3.ActiveFunction", value);
        }

        public static string GetActiveFunction()
        {
            return GetValue("PelreLiaRevitBidExtentionsCLT3.ActiveFunction", "").ToString();
        }

        /// <summary>
        /// Unlike most getters here, this one falls back to "tools4revit" rather than an empty
        /// string when no component name is stored.
        /// </summary>
        public static string GetComponentName()
        {
            return GetValue("PelreLiaRevitBidExtentionsCLT3.ComponentName", "tools4revit").ToString();
        }

        public static void SetDisplayVersion(string displayVersion)
        {
            SetValue("PelreLiaRevitBidExtentionsCLT3.DisplayVersion", displayVersion);
        }

        public static string GetDisplayVersion()
        {
            return GetValue("PelreLiaRevitBidExtentionsCLT3.DisplayVersion", "").ToString();
        }

        public static void SetComponentProgramDataForlder(string programDataForlder)
        {
            SetValue("PelreLiaRevitBidExtentionsCLT3.ProgramDataForlder", programDataForlder);
        }

        public static string GetComponentProgramDataForlder()
        {
            return GetValue("PelreLiaRevitBidExtentionsCLT3.ProgramDataForlder", "").ToString();
        }

        /// <summary>
        /// Any exception from reading the URL or launching the link is swallowed, so a failed
        /// launch shows nothing to the user.
        /// </summary>
        public static void ShowHelp()
        {
            try
            {
                var helpAdress = ConfigAppDomain.GetHelpUrl();
                // GetHelpUrl defaults to an empty string when no URL is set: nothing is opened.
                if (!string.IsNullOrEmpty(helpAdress))
                {
                    HttpLinkLauncher.OpenLink(helpAdress);
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Reads the same slot that InitAppDomain fills from its HelpURL argument. The caller's
        /// defaultValue is returned when that slot is unset.
        /// </summary>
        public static string GetHelpUrl(string defaultValue = "")
        {
            return ConfigAppDomain.GetValue("PelreLiaRevitBidExtentionsCLT3.HelpURL", defaultValue);
        }

        public static void SetComponentLibraryUnitType(string unitType)
        {
            try
            {
                SetValue("Ac.RevitTRME.Extentions.LibraryUnitType", unitType);
            }
            catch
            {//do nothing
            }
        }

        public static string GetComponentLibraryUnitType()
        {
            try
            {
                return GetValue("Ac.RevitTRME.Extentions.LibraryUnitType", "");
            }
            catch
            {//do nothing
            }
            return "";
        }
        /// <summary>
        /// Find help URL for specific product
        /// </summary>
        /// <param name="component"></param>
        /// <returns></returns>
        public static string GetHelpAdress(Component component)
        {
            try
            {
                // Matches the parameter key exactly and case-sensitively.
                var appGuidParameter = component.Parameters.Find(x => { return x.Key == "AppGuid"; });
                if (appGuidParameter != null && !string.IsNullOrWhiteSpace(appGuidParameter.Value))
                {
                    string helpUrl = ConfigAppDomain.GetValue(appGuidParameter.Value + "HelpUrl", "");
                    if (!string.IsNullOrWhiteSpace(helpUrl))
                    {
                        return helpUrl;
                    }
                }                
            }
            catch{}

            return string.Empty;
        }

        /// <summary>
        /// A null, empty or whitespace code is stored as "en", so this setter never writes a blank
        /// language.
        /// </summary>
        public static void SetDesiredLanguage(string twoLetterIsoLanguage)
        {
            if (string.IsNullOrWhiteSpace(twoLetterIsoLanguage))
                twoLetterIsoLanguage = "en";
            SetValue(ConfigAppDomain.DesiredLanguageDomainKey, twoLetterIsoLanguage);

        }
        public static string GetDesiredLanguage(string defaultValue = "en")
        {
            return GetValue(ConfigAppDomain.DesiredLanguageDomainKey, defaultValue);
        }
		
		public static string GetDockVendorDomainValue(string defaultValue)
        {
            return GetValue(ConfigAppDomain.SmartDockVendorDomainKey, defaultValue);
        }

        public static string GetPanelNameBySmartDock()
        {
            // Falls back to "TOOLS 4 BIM" when no panel name has been stored under
            // SmartDockVendorPanelNameDomainKey.
            return GetValue(ConfigAppDomain.SmartDockVendorPanelNameDomainKey, "TOOLS 4 BIM");
        }
    }
}

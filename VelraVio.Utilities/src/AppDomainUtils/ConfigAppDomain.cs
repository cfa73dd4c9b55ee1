/*
 * Keeps the add-in's settings as named string entries in the current AppDomain's data store, so
 * all code loaded into that domain reads and writes the same values. SetValue and GetValue are the
 * only members that touch the store. The other members are getters or setters bound to fixed keys,
 * and the getters fall back to a default when a key was never set. InitAppDomain seeds the
 * language, help address and product entries, which the product checks and ShowHelp read back
 * later.
 */
using System;
using Ac.Products;
using VelraVio.ProgressBar;
using VelraVio.Utilities.WebUtils;

namespace VelraVio.Utilities.AppDomainUtils
{
    public class ConfigAppDomain
    {
        /// <summary>
        /// The key names live in public mutable static fields, so reads and writes use whatever
        /// string the field holds at the moment of the call.
        /// </summary>
        public static string DesiredLanguageDomainKey = "SmartDockDesiredLanguage";
        public static string SmartDockVendorPanelNameDomainKey = "SmartDockVendorPanelName";
        /// <summary>
        /// Reads the LibraryPathFull entry, which is a different key from the one
        /// SetComponentLibaryPath writes. This class never sets that key.
        /// </summary>
        public static string GetComponentLibaryPathToMetricOrImperial()
        {
            return GetValue("PelreLiaRevitBidExtentionsE76.LibraryPathFull", "");
        }

        public static void SetComponentLibaryPath(string path)
        {
            try
            {
                SetValue("PelreLiaRevitBidExtentionsE76.LibraryPath", path);
            }
            catch
            {
            }
        }

        public static string GetComponentLibaryPath()
        {
            return GetValue("PelreLiaRevitBidExtentionsE76.LibraryPath", "");
        }

        public static void SetComponentLibaryPathDomain(string path)
        {
            try
            {
                SetValue("VelraVio.Domain.LibraryPath", path);
            }
            catch
            {
            }
        }

        public static string GetComponentLibaryPathDomain()
        {
            try
            {
                return GetValue("VelraVio.Domain.LibraryPath", "");
            }
            catch
            {
            }
            return "";
        }

        public static string GetComponentDataFolderPathDomain()
        {
            try
            {
                return GetValue("Ac.Domain.DataFolderPath", "");
            }
            catch
            {
            }
            return "";
        }     

        /// <summary>
        /// Stores the string under the key in the current AppDomain and replaces any earlier value.
        /// A null value makes GetValue treat the key as unset. Any exception from the store is
        /// swallowed, so callers get no signal that a write failed.
        /// </summary>
        public static void SetValue(string code, string value)
        {
            try
            {
                AppDomain.CurrentDomain.SetData(code, value);
            }
            catch
            { }

        }
        public static string GetValue(string code, string defaulValue)
        {
            try
            {
                // GetData returns an object, so a non-string value stored by other code is still
                // returned, converted through ToString.
                object value = AppDomain.CurrentDomain.GetData(code);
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
            { }
            return defaulValue;
        }

        /// <summary>
        /// Checks the main sub-product entry and then the CLT one. The match is exact and
        /// case-sensitive, so "documentation" in lower case does not count.
        /// </summary>
        public static bool IsSmartDocumentation()
        {
            string subProduct = GetValue("ApplicationData_SubProductE76", "");
            if (subProduct == "DOCUMENTATION")
                return true;
            subProduct = GetValue("ApplicationData_SubProductE76CLT", "");
            if (subProduct == "DOCUMENTATION")
                return true;
            return false;
        }

        /// <summary>
        /// Reads only the main sub-product entry, whereas IsSmartDocumentation also reads the CLT
        /// entry.
        /// </summary>
        public static bool IsWoodFramingClt()
        {
            string subProduct = GetValue("ApplicationData_SubProductE76", "");
            if (subProduct == "CLT" || subProduct == "OAK")
                return true;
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
        /// Writes the entries in a fixed order. SetValue never throws, so the catch only covers
        /// Progress.HideCancelButton; if that call throws, ActiveFunction keeps its previous value
        /// instead of being cleared.
        /// </summary>
        public static void InitAppDomain(
            string LocalizationLanguage, 
            string ApplicationData_ProductE76, 
            string ApplicationData_SubProductE76,
            string HelpURL)
        {
            try
            {
                SetValue("PelreLiaRevitBidExtentionsE76.LocalizationLanguage", LocalizationLanguage);
                SetValue("PelreLiaRevitBidExtentionsE76.HelpURL", HelpURL);
                SetValue("ApplicationData_ProductE76", ApplicationData_ProductE76);
                SetValue("ApplicationData_SubProductE76", ApplicationData_SubProductE76);
                Progress.HideCancelButton();
                SetValue("PelreLiaRevitBidExtentionsE76.ActiveFunction", "");
            }
            catch (Exception ex)
            {

            }
            
        }

        /// <summary>
        /// Runs the four-argument setup first and then stores the display name, so the name is
        /// written even when hiding the cancel button failed.
        /// </summary>
        public static void InitAppDomain(
            string LocalizationLanguage,
            string ApplicationData_ProductE76,
            string ApplicationData_SubProductE76,
            string HelpURL,
            string ComponentDisplayName)
        {
            InitAppDomain(LocalizationLanguage, ApplicationData_ProductE76, ApplicationData_SubProductE76, HelpURL);
            SetComponentDisplayName(ComponentDisplayName);
        }

        public static void SetComponentDisplayName(string ComponentDisplayName)
        {
            SetValue("PelreLiaRevitBidExtentionsE76.ComponentDisplayName", ComponentDisplayName);
        }

        public static void SetComponentName(string componentName)
        {
            SetValue("PelreLiaRevitBidExtentionsE76.ComponentName", componentName);
        }

        public static string GetComponentDisplayName()
        {
            return GetValue("PelreLiaRevitBidExtentionsE76.ComponentDisplayName", "");
        }

        /// <summary>
        /// InitAppDomain resets this entry to an empty string, so GetActiveFunction returns ""
        /// until this method is called again.
        /// </summary>
        public static void SetActiveFunction(string value)
        {
            SetValue("PelreLiaRevitBidExtentionsE76.ActiveFunction", value);
        }
        public static string GetActiveFunction()
        {
            return GetValue("PelreLiaRevitBidExtentionsE76.ActiveFunction", "");
        }

        /// <summary>
        /// Falls back to a fixed non-empty name, not an empty string, when no component name was
        /// stored.
        /// </summary>
        public static string GetComponentName()
        {
            return GetValue("PelreLiaRevitBidExtentionsE76.ComponentName", "tools4revit");
        }

        public static void SetDisplayVersion(string displayVersion)
        {
            SetValue("PelreLiaRevitBidExtentionsE76.DisplayVersion", displayVersion);
        }

        public static string GetDisplayVersion()
        {
            return GetValue("PelreLiaRevitBidExtentionsE76.DisplayVersion", "");
        }

        public static void SetComponentProgramDataForlder(string programDataForlder)
        {
            SetValue("PelreLiaRevitBidExtentionsE76.ProgramDataForlder", programDataForlder);
        }

        public static string GetComponentProgramDataForlder()
        {
            return GetValue("PelreLiaRevitBidExtentionsE76.ProgramDataForlder", "");
        }

        /// <summary>
        /// When no help address is stored, GetHelpUrl returns an empty string, and that string is
        /// still passed to OpenLink. Any exception from launching the link is swallowed.
        /// </summary>
        public static void ShowHelp()
        {
            try
            {
                string helpAdress = GetHelpUrl("");

                if (helpAdress != null)
                {
                    HttpLinkLauncher.OpenLink(helpAdress);
                }
            }
            catch (Exception)
            {

            }

        }

        public static string GetHelpUrl(string defaultValue = "")
        {
            return GetValue("PelreLiaRevitBidExtentionsE76.HelpURL", defaultValue);
        }

        public static void SetComponentLibraryUnitType(string unitType)
        {
            try
            {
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

        /// <summary>
        /// Finds the component's AppGuid parameter and reads the entry whose key is its value plus
        /// "HelpUrl"; for example, a value of "abc" reads the key "abcHelpUrl". A missing or blank
        /// parameter, a blank stored URL, or any exception, such as one from a null component, all
        /// return string.Empty.
        /// </summary>
        public static string GetHelpAdress(Component component)
        {
            try
            {
                Parameter guidParam = component.Parameters.Find(x => x.Key == "AppGuid");
                if (guidParam != null && !string.IsNullOrWhiteSpace(guidParam.Value))
                {
                    string domainHelpUrl = GetValue(guidParam.Value + "HelpUrl", "");

                    if (!string.IsNullOrWhiteSpace(domainHelpUrl))
                    {
                        return domainHelpUrl;
                    }
                }
            }
            catch
            {

            }
            return string.Empty;
        }

        /// <summary>
        /// Null, empty or whitespace input is stored as "en", so a language set through this method
        /// is never blank.
        /// </summary>
        public static void SetDesiredLanguage(string twoLetterIsoLanguage)
        {
            if (string.IsNullOrWhiteSpace(twoLetterIsoLanguage))
                twoLetterIsoLanguage = "en";
            SetValue(DesiredLanguageDomainKey, twoLetterIsoLanguage);
        }

        public static string GetDesiredLanguage(string defaultValue ="en")
        {
            return GetValue(DesiredLanguageDomainKey, defaultValue);
        }

        public static string SmartDockVendorDomainKey = "SmartDockVendorDomainValue";
        public static string GetDockVendorDomainValue(string defaultValue)
        {
            return GetValue(SmartDockVendorDomainKey, defaultValue);
        }

        /// <summary>
        /// Returns a fixed panel title when no vendor panel name has been stored.
        /// </summary>
        public static string GetPanelNameBySmartDock()
        {
            return GetValue(SmartDockVendorPanelNameDomainKey, "TOOLS 4 BIM");
        }
    }
}

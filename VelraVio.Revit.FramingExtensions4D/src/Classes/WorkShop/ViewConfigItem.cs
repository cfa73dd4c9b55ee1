/*
 * Renames a Revit view, either once or by retrying numbered variants of the name, and logs a
 * failed rename to the assembly error log. Each attempt reads the name back rather than trusting
 * the setter.
 */
using VelraVio.ElementUtils;
using VelraVio.Revit.FramingExtensions4D.Resources.ML;
using VelraVio.Repository;
using Autodesk.Revit.DB;
using VelraVio.WorkshopDrawings.Assembly.Log;
using VelraVio.Revit.FramingExtensions4D.Forms.AssemblyErrorReport;

namespace VelraVio.Revit.FramingExtensions4D.Classes.WorkShop
{
    public class ViewConfigItem
    {
        #region Order Methods

        /// <summary>
        /// Returns false when the requested name did not stick or an exception escapes. Logging
        /// happens only if addErrorsToLog is set. In retry mode, a numbered variant that sticks
        /// returns true.
        /// </summary>
        public bool SetViewName(View view, string name, string viewNamePrefix = "", bool tryToSetOtherNameIfFailedToSetPassedOne = false, bool addErrorsToLog = true)
        {
            try
            {
                if (view != null && ! string.IsNullOrWhiteSpace(viewNamePrefix + name))
                {
                    if (tryToSetOtherNameIfFailedToSetPassedOne)
                    {
                        string nameAttempt = name;
                        string nameBase = nameAttempt;
                        // Trailing digits are stripped so that retries replace an existing number
                        // rather than extend it: "Section 3" gives the base "Section ", and the
                        // retries become "Section 1", "Section 2".
                        while (nameBase.Length > 1 && char.IsDigit(nameBase[nameBase.Length - 1]))
                            nameBase = nameBase.Substring(0, nameBase.Length - 1);

                        // At most 50 names are tried. If none sticks, control falls through to the
                        // check below, which fails because the view's name differs from the
                        // requested one.
                        for (int nameNum = 1; nameNum <= 50; nameNum++)
                        {
                            try
                            {
                                view.SetViewName(viewNamePrefix + nameAttempt);
                                // The name is read back to confirm that the set actually took
                                // effect; a numbered variant that took effect is a success too.
                                if (view.GetViewName() == viewNamePrefix + nameAttempt)
                                    return true;
                                else
                                {
                                    if (nameBase[nameBase.Length - 1] != ' ')
                                        nameBase = nameBase + " ";
                                    nameAttempt = nameBase + nameNum;
                                }
                            }
                            catch
                            {
                                // After an exception, the number is appended to the unstripped
                                // name with no space, so "Section 3" becomes "Section 31".
                                nameAttempt = name + nameNum;
                            }
                        }
                    }
                    else
                    {
                        // A refused name (e.g. a duplicate) is reported by the check below.
                        try { view.SetViewName(viewNamePrefix + name); } catch { }
                    }

                    if (view.GetViewName() != viewNamePrefix + name)
                    {
                        if(addErrorsToLog)
                            AssemblyErrorLoger.Log(ReportItemType.Error, view, string.Format(SmartAssembliesML.GetString(SmartAssemblies.warnSettingAssemblyViewNameFailed), viewNamePrefix + name));
                        return false;
                    }
                }
            }
            catch
            {
                return false;
            }

            return true;
        }

        #endregion
    }
}

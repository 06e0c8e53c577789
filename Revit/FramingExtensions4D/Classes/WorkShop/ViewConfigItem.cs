/*
 * Renames a Revit view to a prefixed name, optionally retrying with numbered variants, and returns
 * whether the view ends up carrying exactly the requested prefixed name, logging a localized error
 * when it does not.
 */
using Autodesk.Revit.DB;
using RalraTra.Revit.FramingExtensions4D.Forms.AssemblyErrorReport;
using System;
using System.Xml.Serialization;
using RalraTra.Revit.FramingExtensions4D.Resources.ML;
using RalraTra.ElementUtils;
using RalraTra.WorkshopDrawings;

namespace RalraTra.Revit.FramingExtensions4D.Classes.WorkShop
{
    public class ViewConfigItem
    {
        public bool SetViewName(View view, string name, string viewNamePrefix = "", bool tryToSetOtherNameIfFailedToSetPassedOne = false, bool addErrorsToLog = true)
        {
            try
            {
                // A null view or a blank combined name skips all work and falls through to return
                // true.
                if (view != null && !string.IsNullOrWhiteSpace(viewNamePrefix + name))
                {
                    if (tryToSetOtherNameIfFailedToSetPassedOne)
                    {
                        var candidateName = name;

                        var baseName = candidateName;
                        // Strips trailing digits so retries replace an existing number instead of
                        // extending it, e.g. "Section 12" gives "Section " and "12" gives an empty
                        // base.
                        for (; baseName.Length > 0 && Char.IsDigit(baseName[baseName.Length - 1]); baseName = baseName.Substring(0, baseName.Length - 1)) { }

                        // Caps the retries at 50 attempts.
                        for (int i = 1; i <= 50; i++) // на всякий случай, +/- бесконечный цикл...
                        {
                            try
                            {
                                view.SetViewName(viewNamePrefix + candidateName);
                                // Success is judged by reading the name back, not by the absence
                                // of an exception.
                                if (view.GetViewName() == viewNamePrefix + candidateName) break;
                                else
                                {
                                    // The separating space is added only once, so "Plan" retries
                                    // as "Plan 1", "Plan 2"; an empty base yields bare numbers.
                                    if (baseName.Length > 0 && baseName[baseName.Length - 1] != ' ')
                                        baseName += ' ';
                                    candidateName = baseName + i;
                                }
                            }
                            catch
                            {
                                // After an exception, the next candidate appends the number to the
                                // unstripped name with no space, e.g. "Plan" becomes "Plan1".
                                candidateName = name + i;
                            }
                        }
                    }
                    else
                        view.SetViewName(viewNamePrefix + name);
                    if (view.GetViewName() != viewNamePrefix + name)
                    {
                        if (addErrorsToLog)
                            AssemblyErrorLoger.Log(Assembly.Log.ReportItemType.Error, view, string.Format(SmartAssembliesML.GetString(SmartAssemblies.warnSettingAssemblyViewNameFailed), viewNamePrefix + name));
                        return false;
                    }
                }
            }
            catch { return false; }
            return true;
        }
    }
}

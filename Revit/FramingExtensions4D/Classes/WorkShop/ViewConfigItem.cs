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
                // A null view or a blank combined name returns true without renaming.
                if (view != null && !string.IsNullOrWhiteSpace(viewNamePrefix + name))
                {
                    if (tryToSetOtherNameIfFailedToSetPassedOne)
                    {
                        var _n = name;

                        var _nn = _n;
                        // Trailing digits are stripped to get a base for numbered variants, e.g.
                        // "Section12" becomes "Section", then "Section 1", "Section 2".
                        for (; _nn.Length > 0 && Char.IsDigit(_nn[_nn.Length - 1]); _nn = _nn.Substring(0, _nn.Length - 1)) { }

                        // At most 50 names are tried.
                        for (int i = 1; i <= 50; i++) // на всякий случай, +/- бесконечный цикл...
                        {
                            try
                            {
                                view.SetViewName(viewNamePrefix + _n);
                                if (view.GetViewName() == viewNamePrefix + _n) break;
                                else
                                {
                                    if (_nn.Length > 0 && _nn[_nn.Length - 1] != ' ')
                                        _nn += ' ';
                                    _n = _nn + i;
                                }
                            }
                            catch
                            {
                                // After an exception the number is appended straight onto the
                                // original name with no space, e.g. "Plan" becomes "Plan1".
                                _n = name + i;
                            }
                        }
                    }
                    else
                        view.SetViewName(viewNamePrefix + name);
                    // This compares against the requested name, so a numbered variant that was set
                    // still logs an error and returns false.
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

using System;
using Autodesk.Revit.DB;
using DallaRa.Revit.FramingExtensions4D.Resources.ML;
using DallaRa.Revit.FramingExtensions4D.Forms.AssemblyErrorReport;
using DallaRa.ElementUtils;

namespace DallaRa.Revit.FramingExtensions4D.Classes.WorkShop
{
    public class ViewConfigItem
    {
        /// <summary>
        /// Sets the view name based on given <paramref name="name"/>.
        /// </summary>
        /// <param name="view">The revit view that the <paramref name="name"/> should be applied on</param>
        /// <param name="name">Name of the view</param>        
        /// <param name="viewNamePrefix">Prefix for view name.
        /// Basically, its the assembly mnemonic name.
        /// And name of all the view names that are for one assembly should start with the mnemonic name.</param>
        /// <param name="tryToSetOtherNameIfFailedToSetPassedOne">Tries numbered alternatives when the passed name cannot be set.</param>
        /// <param name="addErrorsToLog">Logs a warning when the passed name could not be applied.</param>
        public bool SetViewName(View view, string name, string viewNamePrefix = "", bool tryToSetOtherNameIfFailedToSetPassedOne = false, bool addErrorsToLog = true)
        {
            try
            {
                if (view != null && !string.IsNullOrWhiteSpace(viewNamePrefix + name))
                {
                    if (tryToSetOtherNameIfFailedToSetPassedOne)
                    {
                        string n = name;
                        string s = n;
                        // Strips trailing digits to get the base for alternatives, e.g. "Plan3"
                        // gives "Plan", so later tries read "Plan 1", "Plan 2" and so on.
                        while (s.Length > 0 && char.IsDigit(s[s.Length - 1]))
                            s = s.Substring(0, s.Length - 1);

                        // At most 50 tries are made.
                        for (int i = 1; i <= 50; i++)
                        {
                            try
                            {
                                view.SetViewName(viewNamePrefix + n);
                                if (view.GetViewName() == viewNamePrefix + n)
                                    break;
                                // Adds a single separating space; after that the base already ends
                                // in a space, so nothing more is added.
                                if (s.Length > 0 && s[s.Length - 1] != ' ')
                                    s += " ";
                                n = s + i.ToString();
                            }
                            catch
                            {
                                // When setting throws, the next try appends the counter to the
                                // unstripped name, e.g. "Plan3" becomes "Plan31".
                                n = name + i.ToString();
                            }
                        }
                    }
                    else
                    {
                        // A name already in use throws; the check below then logs it and returns false.
                        try
                        {
                            view.SetViewName(viewNamePrefix + name);
                        }
                        catch { }
                    }


                    // Compares against the requested name, not the one finally set, so a view that
                    // ends up with a numbered alternative still logs a warning and returns false.
                    if (view.GetViewName() != viewNamePrefix + name)
                    {
                        if (addErrorsToLog)
                            AssemblyErrorLoger.Log(ReportItemType.SettingAssemblyViewNameFailed, view, String.Format(SmartAssembliesML.GetString(SmartAssemblies.warnSettingAssemblyViewNameFailed), viewNamePrefix + name));
                        return false;
                    }
                }
            }
            catch { }
            // Also returns true when the view is null, the combined name is blank, or any
            // exception was swallowed.
            return true;
        }

    }
}

using System.Linq;
using System.Text;
using WelleZa.CommonControls;
using WelleZa.ElementUtils;
using WelleZa.Revit.FramingDimensioning;
using WelleZa.Revit.FramingExtensions4D.AssemblyAxonometric;
using WelleZa.Revit.FramingExtensions4D.Forms;
using WelleZa.Revit.FramingExtensions4D.Forms.AssemblyErrorReport;
using WelleZa.Revit.FramingExtensions4D.Forms.AssemblySettings;
using WelleZa.Revit.FramingExtensions4D.Forms.AssemblyViews;
using WelleZa.Revit.FramingExtensions4D.Resources.ML;
using WelleZa.Revit.FramingExtensions4D.Views;
using WelleZa.Revit.FramingExtensions4D.WorkShop;
using WelleZa.Revit.FramingExtensions4D.WorkShop.AssemblyViews.ViewConfig;
using WelleZa.Revit.FramingExtensions4D.WorkShop.AssemblyViews.ViewConfig.PlansSectionsSchedulesConfigProperties;
using WelleZa.Revit.FramingExtensions4D.WorkShop.AssemblyViews.ViewConfig.Texts;
using WelleZa.WorkshopDrawings.Assembly;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.Architecture;
using WelleZa.Revit.FramingExtensions4D.WpfControls;

namespace WelleZa.Revit.FramingExtensions4D.Classes.WorkShop
{
    /// <summary>
    /// Represents a view configuration item of an assembly.
    /// </summary>
    public class ViewConfigItem
    {

        #region Methods

        /// <summary>
        /// Sets the name of the view.
        /// </summary>
        /// <param name="view">The view.</param>
        /// <param name="name">The name.</param>
        /// <param name="viewNamePrefix">The view name prefix.</param>
        /// <param name="tryToSetOtherNameIfFailedToSetPassedOne">Whether to try names with a trailing number when the passed name cannot be set.</param>
        /// <param name="addErrorsToLog">Whether to log an error when the name could not be set.</param>
        /// <returns>False if the view did not get the requested name; otherwise true.</returns>
        public bool SetViewName(Autodesk.Revit.DB.View view, string name, string viewNamePrefix = "", bool tryToSetOtherNameIfFailedToSetPassedOne = false, bool addErrorsToLog = true)
        {
            try
            {
                // A blank name and prefix make this a no-op that returns true.
                if (view != null && !string.IsNullOrWhiteSpace(viewNamePrefix + name))
                {
                    if (tryToSetOtherNameIfFailedToSetPassedOne)
                    {
                        //the idea in case of trying to set other name is to get first view as if the name is 'abc 1' the initial will be 'abc ', we loop
                        //to first get the view name trimmed from trailing digits, as if we have 'abc 1' it will be 'abc ' to which we add a white space for the loop to set a proper name,
                        //because if it already ends on white space we dont add another
                        var viewName = name;
                        var viewNameInitial = viewName;
                        // Strips trailing digits so 'abc 1' becomes 'abc '. A name made only of
                        // digits leaves an empty string.
                        while (viewNameInitial.Length > 0 && char.IsDigit(viewNameInitial[viewNameInitial.Length - 1]))
                            viewNameInitial = viewNameInitial.Substring(0, viewNameInitial.Length - 1);

                        // At most 50 tries are made. Afterwards the view keeps whatever name the
                        // last successful set gave it.
                        for (int i = 1; i <= 50; i++)// we set 50 iterations to be sure we dont end up in an infinite loop for no reason, as 50 should be more than enough
                        {
                            try
                            {
                                view.SetViewName(viewNamePrefix + viewName);
                                // The name is read back rather than trusted, because a set that
                                // does not throw may still leave the view with another name.
                                if (view.GetViewName() == viewNamePrefix + viewName)
                                    break;
                                //else need to keep on trying to find the property name with bigger i, 'abc' everyone has name like that
                                else
                                {
                                    // viewNameInitial will always end with a white space
                                    if (viewNameInitial[viewNameInitial.Length - 1] != ' ')
                                        viewNameInitial += " ";
                                    // With name 'abc 1' taken, the tries run 'abc 1', then 'abc 1'
                                    // again, then 'abc 2', because i is 1 on the first miss.
                                    viewName = viewNameInitial + i;
                                }
                            }
                            catch
                            {
                                // A throwing set falls back to the raw name plus the counter, with
                                // no space, so 'abc' becomes 'abc1' here but 'abc 1' on the branch
                                // above.
                                viewName = name + i;
                            }
                        }
                    }
                    else
                        //main part of the method, tries to set the name with or without prefix
                        view.SetViewName(viewNamePrefix + name);

                    //if the view did not get the requested name, optionally an error is written to the log and the method reports the failure
                    if (view.GetViewName() != viewNamePrefix + name)
                    {
                        // The comparison is still against prefix plus the requested name, so a
                        // view that got a numbered fallback name is logged and reported as failed.
                        if (addErrorsToLog)
                            AssemblyErrorLoger.Log(Log.ReportItemType.ViewSchedule, view, string.Format(SmartAssembliesML.GetString(SmartAssemblies.warnSettingAssemblyViewNameFailed), viewNamePrefix + name));
                        return false;
                    }
                }
            }
            catch
            {
                // The view could not be named or read back: logged as a failed set.
                if (addErrorsToLog)
                    AssemblyErrorLoger.Log(Log.ReportItemType.ViewSchedule, view, string.Format(SmartAssembliesML.GetString(SmartAssemblies.warnSettingAssemblyViewNameFailed), viewNamePrefix + name));
                return false;
            }
            // Reached when the view is null, when prefix plus name is blank, or when the requested
            // name was set.
            return true;
        }

        #endregion

    }
}

/*
 * Restricts interactive Revit picking to family instances that StudInfo.HasStudInfo accepts,
 * optionally also requiring the element's category id to appear in
 * GLOBAL_PARAMETERS.allowedCategoriesInt. Elements without a category are rejected, and
 * AllowReference rejects every reference, so sub-element picks such as faces or edges never pass.
 */
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using Autodesk.Revit.UI.Selection;
using RalraTra.Revit.FramingExtensions4D;
using RalraTra.Revit.FramingExtensions4D.Classes.DataClasses;
using RalraTra.Utilities.Extensions;

namespace RalraTra.Revit.FramingExtensions4D.Classes.Selection
{
    public class StudSelectionFilter : ISelectionFilter
    {
        #region Private fields

        /// <summary>
        /// When false, the category list is skipped and only the stud check decides.
        /// </summary>
        private bool _checkCategories;

        #endregion Private fields

        #region Public Constuctor

        public StudSelectionFilter(bool checkCategories = true)
        {
            _checkCategories = checkCategories;
        }
        #endregion Public Constuctor

        #region Public Methods
        public virtual bool AllowElement(Element element)
        {

            // Any exception thrown while checking falls through to the final return false, so that
            // element simply cannot be selected.
            try
            {
                if (element != null)
                {
                    if (element.Category == null)
                    {
                        return false;
                    }
                    if (_checkCategories && !GLOBAL_PARAMETERS.allowedCategoriesInt.Contains(element.Category.Id.IntOrLong()))
                    {
                        return false;
                    }

                    // Elements in an allowed category that are not family instances are rejected
                    // here.
                    var beam = element as FamilyInstance;
                    if (beam != null && StudInfo.HasStudInfo(beam))
                    {
                        return true;
                    }

                    return false;
                }

            }
            catch { }

            return false;
        }

        public bool AllowReference(Reference refer, XYZ point)
        {
            return false;

        }
        #endregion Public Methods
    }
}

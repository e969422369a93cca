/*
 * Plain data holder bundling a view, the elements to process and a tagging configuration; it has
 * no logic or validation.
 */
using System.Collections.Generic;
using Autodesk.Revit.DB;
using WelleZa.Revit.FramingDimensioning.BusinessLogic.Factories.Helpers;
using WelleZa.Revit.FramingExtensions4D.Classes.WorkShop.SmartTags;

namespace WelleZa.Revit.SmartTags
{
    class ElementsToTag
    {
        public View View { get; set; }
        /// <summary>
        /// Defaults to null, so callers must assign a list before iterating.
        /// </summary>
        public List<ElementOrLinkedElement> ElementsComb { get; set; }
        public TaggingConfiguration TagConfig { get; set; }
    }
}

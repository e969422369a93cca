/*
 * Turns the first bound value, a category name, into the list of Revit element types a user can
 * pick, with a None entry always first. The global tool type decides whether to filter for smart
 * details, which accept work-plane-based or curve-based families, or for point-based details,
 * which use per-category rules. Being a MarkupExtension, it can be used inline in XAML, and it
 * also offers a static mapping from a family's placement type to a DetailPlacementType.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Windows.Data;
using System.Windows.Markup;
using Autodesk.Revit.DB;
using WelleZa.ElementUtils;
using WelleZa.Revit.FramingExtensions4D.Classes.WorkShop.VM;
using WelleZa.Revit.FramingExtensions4D.Forms.SmartDetails.Controllers;
using WelleZa.Revit.FramingExtensions4D.Forms.SmartDetails.Model;
using WelleZa.Revit.FramingExtensions4D.Forms.SmartDetails.Model.Configurations;

namespace WelleZa.Revit.FramingExtensions4D.Forms.SmartDetails.VM.Tabs
{
    public class StaticSmartDetailsCacheConverter : MarkupExtension, IMultiValueConverter
	{
        public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
        {
	        try
	        {
		        // values[0].ToString() must name a SelectCategory or hold its numeric value.
		        // Otherwise the method falls through to null, and a null or missing first value
		        // throws, is caught, and also yields null.
		        if (Enum.TryParse<SelectCategory>(values[0].ToString(), out var selectedCategory))
		        {
			        // Smart-details mode offers point-based and line-based types, while any other
			        // mode uses the narrower point-based rules.
			        if (SmartDetailsGlobalSettings.SmartDetailsToolType.IsSmartDetails())
			        {
				        return GetValidTypes(selectedCategory);
			        }
			        return GetPointBasedTypes(selectedCategory);
		        }
	        }
	        catch
	        {
		        // ignored
	        }

	        return null;
        }

        private List<ElementAndIdAndName> GetValidTypes(SelectCategory selectedCategory)
        {
	        var elements = SmartDetailsCacheController.GetNonFilteredElementsByCategory(DetailSettings.doc, selectedCategory.ToBuiltinCategories(), true);
	        // The leading None entry has no element and InvalidElementId, so the user can choose
	        // no type.
	        var validElements = new List<ElementAndIdAndName> { new ElementAndIdAndName(null, ElementId.InvalidElementId, Ac.Mui.Localization.GetString("cNone")) };
	        // Elements that are not FamilySymbols make the ?. chain null, which equals neither
	        // placement type, so they are dropped.
	        validElements.AddRange(elements.Where(fs => (fs.Elem as FamilySymbol)?.Family?.FamilyPlacementType == FamilyPlacementType.WorkPlaneBased || (fs.Elem as FamilySymbol)?.Family?.FamilyPlacementType == FamilyPlacementType.CurveBased));

	        return validElements;
        }

        private List<ElementAndIdAndName> GetPointBasedTypes(SelectCategory selectedCategory)
        {
	        var elements = SmartDetailsCacheController.GetNonFilteredElementsByCategory(DetailSettings.doc, selectedCategory.ToBuiltinCategories(), true);
			// The default rule keeps only work-plane-based families, and any non-FamilySymbol
			// becomes null and is excluded.
			var predicate = new Func<ElementAndIdAndName, bool>(fs => (fs.Elem as FamilySymbol)?.Family.FamilyPlacementType == FamilyPlacementType.WorkPlaneBased);
	        if (selectedCategory == SelectCategory.FabricationDuctwork)
	        {
		        // Fabrication ductwork is not filtered at all, so every cached element is offered.
		        predicate = fs => true;
	        }

	        // This check runs after the ductwork one, so a category that is also a fitting ends up
	        // with the fitting rule.
	        if (selectedCategory.IsFitting())
	        {
		        // A non-FamilySymbol fails the first test, and && then skips the second cast, so
		        // GetPartType is never called on null.
		        predicate = fs => (fs.Elem as FamilySymbol)?.Family.FamilyPlacementType == FamilyPlacementType.OneLevelBased &&
		        SmartDetailSupportedCategories.IsValidFittingPartType((fs.Elem as FamilySymbol).GetPartType());
	        }
	        var validElements = new List<ElementAndIdAndName> { new ElementAndIdAndName(null, ElementId.InvalidElementId, Ac.Mui.Localization.GetString("cNone")) };
	        validElements.AddRange(elements.Where(predicate));

	        return validElements;
        }

        public static DetailPlacementType GetDetailPlacementType(ElementType fs)
        {
	        // A null input, a non-FamilySymbol or a missing Family gives a null placementType,
	        // which lands in the default branch.
	        var placementType = (fs as FamilySymbol)?.Family?.FamilyPlacementType;
	        
	        switch (placementType)
	        {
		        case FamilyPlacementType.CurveBased:
			        return DetailPlacementType.LineBased;
		        case FamilyPlacementType.WorkPlaneBased:
			        return DetailPlacementType.PointBased;
		        default:
			        // Placement types other than curve-based or work-plane-based, for example
			        // OneLevelBased, map to Undefined.
			        return DetailPlacementType.Undefined;
	        }
        }

		#region NotImplemented

		/// <summary>
		/// This is a one-way binding, so ConvertBack returns null.
		/// </summary>
		public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture) => null;

        /// <summary>
        /// Returning this lets XAML use the converter as an inline markup extension without a
        /// resource entry.
        /// </summary>
        public override object ProvideValue(IServiceProvider serviceProvider) => this;
		#endregion
	}
}

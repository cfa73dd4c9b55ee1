/*
 * A multi-value converter that turns a category value into the list of element types shown for
 * selection. Convert parses the first bound value as SelectCategory and, depending on the global
 * smart details tool type, builds either the line/work-plane list or the point-based list. Every
 * list starts with a localized "none" entry. Because it is also a MarkupExtension that returns
 * itself, XAML can use it inline without declaring it as a resource.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Autodesk.Revit.DB;
using VelraVio.ElementUtils;
using VelraVio.Revit.FramingExtensions4D.Classes.WorkShop.VM;
using VelraVio.Revit.FramingExtensions4D.Forms.SmartDetails.Controllers;
using VelraVio.Revit.FramingExtensions4D.Forms.SmartDetails.Model;
using VelraVio.Revit.FramingExtensions4D.Forms.SmartDetails.Model.Configurations;
using Ac.Mui;

namespace VelraVio.Revit.FramingExtensions4D.Forms.SmartDetails.VM.Tabs
{
    public class StaticSmartDetailsCacheConverter : System.Windows.Markup.MarkupExtension, System.Windows.Data.IMultiValueConverter
    {
        public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
        {
            try 
            {
                // Only values[0] is read. A null or missing value throws inside the try, and a
                // string that does not parse skips both branches, so in either case the binding
                // gets null.
                if (Enum.TryParse<SelectCategory>(values[0].ToString(), out var category))
                {
                    // The tool type comes from shared static settings, so the list returned
                    // depends on what is set when the binding evaluates, not on any bound value.
                    if (SmartDetailsGlobalSettings.SmartDetailsToolType.IsSmartDetails())
                    {
                        return GetValidTypes(category);
                    }
                    else
                    {
                        return GetPointBasedTypes(category);
                    }
                }
            }
            catch{}

            return null;
        }

        private List<ElementAndIdAndName> GetValidTypes(SelectCategory selectedCategory)
        {
            // Types come from the cached document in DetailSettings.doc for the built-in
            // categories that match the selection.
            var types = SmartDetailsCacheController.GetNonFilteredElementsByCategory(DetailSettings.doc, selectedCategory.ToBuiltinCategories(), true);
            
            // The "none" entry holds a null element and InvalidElementId, so consumers must accept
            // a null Elem at index 0.
            var validTypes = new List<ElementAndIdAndName>()
            {
                new ElementAndIdAndName(null, ElementId.InvalidElementId, Localization.GetString("cNone"))
            };
            
            // Keeps only family symbols whose family is work-plane based or curve based. Anything
            // that is not a FamilySymbol yields null from the ?. chain, which never equals a
            // placement type, so it is dropped.
            validTypes.AddRange(types.Where(fs => (fs.Elem as FamilySymbol)?.Family?.FamilyPlacementType == FamilyPlacementType.WorkPlaneBased || (fs.Elem as FamilySymbol)?.Family?.FamilyPlacementType == FamilyPlacementType.CurveBased));
            return validTypes;
        }
        
        private List<ElementAndIdAndName> GetPointBasedTypes(SelectCategory selectedCategory)
        {
            var types = SmartDetailsCacheController.GetNonFilteredElementsByCategory(DetailSettings.doc, selectedCategory.ToBuiltinCategories(), true);

            // Filter out the valid types and category type if needed
            var validTypes = new List<ElementAndIdAndName>()
            {
                new ElementAndIdAndName(null, ElementId.InvalidElementId, Localization.GetString("cNone"))
            };
            
            // By default only work-plane based family symbols pass.
            var compare = new Func<ElementAndIdAndName, bool>((fs) =>
                (fs.Elem as FamilySymbol)?.Family?.FamilyPlacementType == FamilyPlacementType.WorkPlaneBased);

            if (selectedCategory == SelectCategory.FabricationDuctwork)
            {
                // For FabricationDuctwork every cached type passes, including ones that are not
                // family symbols.
                compare = (fs) => true;
            }
            
            // This check runs after the FabricationDuctwork one, so for a fitting category it
            // replaces any earlier predicate. A type passes only if it is a one-level-based family
            // symbol whose part type SmartDetailSupportedCategories accepts.
            if (selectedCategory.IsFitting())
            {
                compare = (fs) =>
                    (fs.Elem as FamilySymbol)?.Family?.FamilyPlacementType == FamilyPlacementType.OneLevelBased &&
                    SmartDetailSupportedCategories.IsValidFittingPartType(PartTypeUtils.GetPartType(fs.Elem as FamilySymbol));
            }

            validTypes.AddRange(types.Where(compare));
            return validTypes;
        }

        /// <summary>
        /// Maps a type's family placement: curve based gives LineBased and work-plane based gives
        /// PointBased. Anything else, including a null or non-FamilySymbol type or a
        /// one-level-based fitting, gives Undefined.
        /// </summary>
        public static DetailPlacementType GetDetailPlacementType(ElementType fs)
        {
            if ((fs as FamilySymbol)?.Family?.FamilyPlacementType == FamilyPlacementType.CurveBased)
            {
                return DetailPlacementType.LineBased;
            }

            if ((fs as FamilySymbol)?.Family?.FamilyPlacementType == FamilyPlacementType.WorkPlaneBased)
            {
                return DetailPlacementType.PointBased;
            }

            return DetailPlacementType.Undefined;
        }

        /// <summary>
        /// Returns null, so the converter only works from the bound values to the target.
        /// </summary>
        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture)
        {
            return null;
        }

        /// <summary>
        /// Returning this instance lets XAML use the class as a markup extension that supplies
        /// itself as the converter.
        /// </summary>
        public override object ProvideValue(IServiceProvider serviceProvider)
        {
            return this;
        }
    }
}

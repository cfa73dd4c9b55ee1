/*
 * Load builds both settings: a new VisibilityVM with its own SettingsChangeed handler on its
 * PropertyChanged, and one DimensionSideAndJoinBetweenItem per DimensionElementsInViewPosition
 * value. Both stay null until Load runs, and each call replaces them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using VelraVio.Revit.FramingDimensioning.BusinessLogic.Model.Rule.Global.Measure.CutParser.Model;
using VelraVio.Revit.FramingExtensions4D.FramingTools.Dimensioning;
using VelraVio.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Base;

namespace VelraVio.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.ViewModels
{
    /// <summary>
    /// The dimension settings: which sides get dimensions, and which elements are visible.
    /// </summary>
    public class DimensionConfigurationMainViewModel : ViewModelBaseForDetails
    {
        public VisibilityVM Visibility { get; private set; }
        public List<DimensionSideAndJoinBetweenItem> DimensionSides { get; private set; }

        public void Load()
        {
            Visibility = new VisibilityVM();
            Visibility.PropertyChanged += Visibility.SettingsChangeed;
            // GetValues sorts by value, here 0, 1 and 2, so the list is Front, Back, Side.
            DimensionSides = Enum.GetValues(typeof(DimensionElementsInViewPosition)).Cast<DimensionElementsInViewPosition>()
                .Select(position => new DimensionSideAndJoinBetweenItem { Position = position })
                .ToList();
            // The private setters raise nothing, so these calls are what tells bindings about the
            // new objects.
            OnPropertyChanged(nameof(Visibility));
            OnPropertyChanged(nameof(DimensionSides));
        }
    }
}

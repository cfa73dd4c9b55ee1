/*
 * Offers a combo box choice between all points, only face-based points and only hosted points. The
 * choice is read from and written to a FilterElementsConfiguration instance, so the view model
 * keeps no copy of the selection. The combo box's visibility is set from outside, but it stays
 * hidden for users at the Novice level of smart dimension proficiency.
 */
using System.Collections.ObjectModel;
using Tallenex.Mui;
using VelraVio.Common.Model;
using VelraVio.CommonControls.UI.DisplayModel;
using VelraVio.Revit.FramingDimensioning.BusinessLogic.Model.Rule;
using System.Windows;

namespace VelraVio.Revit.FramingExtensions4D.Classes.Walls.WallFaceFiltering
{
    public class PointBasedFaceOrHostedFilterComboboxVm : ComboBoxVm<PointFaceOrHostBasedFilter>
    {
        /// <summary>
        /// Starts collapsed, so the combo box stays hidden until SetVisibility shows it.
        /// </summary>
        private Visibility _isVisible= Visibility.Collapsed;

        public Visibility IsVisible
        {
            get
            {
                // The proficiency level is checked on each read, so Novice users get Collapsed
                // whatever was stored. A change of proficiency alone raises no change
                // notification.
                if (GLOBAL_SETTINGS.UserProficiencySmartDimensions ==  CommonControls.UI.UserProficiencyLevel.Novice)
                {
                    return Visibility.Collapsed;
                }

                return _isVisible;
            }
            private set => this.SetProperty(ref _isVisible, value);
        }

        private readonly FilterElementsConfiguration _model;

        public PointBasedFaceOrHostedFilterComboboxVm(FilterElementsConfiguration model)
        {
            _model = model;
            Init();
        }

        /// <summary>
        /// No model is stored on this path, so CurrentItem has no configuration to read or write
        /// until the other constructor is used.
        /// </summary>
        public PointBasedFaceOrHostedFilterComboboxVm()
        {
            Init();
        }

        private void Init()
        {
            // Each entry pairs the enum name as key, a localized caption and the enum value. The
            // list is rebuilt on each Init call.
            AvailableItems = new ObservableCollection<DisplayModel<PointFaceOrHostBasedFilter>>
            {
                new DisplayModel<PointFaceOrHostBasedFilter>(PointFaceOrHostBasedFilter.All.ToString(), Localization.GetString("globalCaptionAll"),
                    PointFaceOrHostBasedFilter.All),
                new DisplayModel<PointFaceOrHostBasedFilter>(PointFaceOrHostBasedFilter.OnlyFaceBased.ToString(), Localization.GetString("globalCaptionOnlyFaceBased"),
                    PointFaceOrHostBasedFilter.OnlyFaceBased),
                new DisplayModel<PointFaceOrHostBasedFilter>(PointFaceOrHostBasedFilter.OnlyHosted.ToString(), Localization.GetString("globalCaptionOnlyHosted"),
                    PointFaceOrHostBasedFilter.OnlyHosted),
            };
        }

        /// <summary>
        /// The getter and setter go straight to the model, so the selection stays in the shared
        /// configuration object.
        /// </summary>
        public override PointFaceOrHostBasedFilter CurrentItem
        {
            get => _model.FaceOrHostBasedFilter;
            set
            {
                _model.FaceOrHostBasedFilter = value;
                OnPropertyChanged();
            }
        }

        public void SetVisibility(Visibility visibility)
        {
            IsVisible = visibility;
        }
    }
}

/*
 * Backs a combo box that picks how point-based elements are filtered: all, face-based only or
 * hosted only. The selection is not stored here; CurrentItem reads and writes the filter on the
 * configuration passed to the constructor, so the two stay in step. Visibility is set from outside
 * through SetVisibility, but novice users always get it collapsed.
 */
using System.Collections.ObjectModel;
using System.Windows;
using DallaRa.Common.Model;
using DallaRa.CommonControls.UI.DisplayModel;
using DallaRa.Revit.FramingDimensioning.BusinessLogic.Model.Rule;
using DallaRa.Revit.FramingExtensions4D;

public class PointBasedFaceOrHostedFilterComboboxVm: ComboBoxVm<PointFaceOrHostBasedFilter>
{
    private readonly FilterElementsConfiguration _model;
    public Visibility IsVisible
    {
        // The proficiency check runs on each read, so a novice sees Collapsed even after
        // SetVisibility stored Visible.
        get => GLOBAL_SETTINGS.UserProficiencySmartDimensions == DallaRa.CommonControls.UI.UserProficiencyLevel.Novice ? Visibility.Collapsed : _isVisible;
        private set => SetProperty(ref _isVisible, value);
    }

    private Visibility _isVisible = Visibility.Collapsed;

    public PointBasedFaceOrHostedFilterComboboxVm(FilterElementsConfiguration model)
    {
        _model = model;
        Init();
    }
    
    /// <summary>
    /// Leaves _model null, so CurrentItem can only be used on instances built with a model.
    /// </summary>
    public PointBasedFaceOrHostedFilterComboboxVm()
    {
        Init();
    }

    private void Init()
    {
        // Each entry pairs the enum name as key with a localized caption and the value itself, in
        // the order All, OnlyFaceBased, OnlyHosted.
        AvailableItems = new ObservableCollection<DisplayModel<PointFaceOrHostBasedFilter>>
        {
            new DisplayModel<PointFaceOrHostBasedFilter>(PointFaceOrHostBasedFilter.All.ToString(), Tallenex.Mui.Localization.GetString("globalCaptionAll"), PointFaceOrHostBasedFilter.All),
            new DisplayModel<PointFaceOrHostBasedFilter>(PointFaceOrHostBasedFilter.OnlyFaceBased.ToString(), Tallenex.Mui.Localization.GetString("globalCaptionOnlyFaceBased"), PointFaceOrHostBasedFilter.OnlyFaceBased),
            new DisplayModel<PointFaceOrHostBasedFilter>(PointFaceOrHostBasedFilter.OnlyHosted.ToString(), Tallenex.Mui.Localization.GetString("globalCaptionOnlyHosted"), PointFaceOrHostBasedFilter.OnlyHosted),
        };
    }

    public override PointFaceOrHostBasedFilter CurrentItem
    {
        get => _model.FaceOrHostBasedFilter;
        set
        {
            _model.FaceOrHostBasedFilter = value;
            OnPropertyChanged(nameof(CurrentItem));
        }
    }
    public void SetVisibility(Visibility visibility)
    {
        IsVisible = visibility;
    }
}

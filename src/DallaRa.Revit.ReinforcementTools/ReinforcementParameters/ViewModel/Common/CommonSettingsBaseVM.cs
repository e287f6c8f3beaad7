/*
 * Wraps a shared settings model for WPF binding and is the base for the more detailed settings
 * view model. Boolean and text options read and write fields on the wrapped model through
 * SetProperty, so edits land directly on that model. The view model keeps visibility flags of its
 * own, and it keeps the owner tag and an option provider for derived classes and bindings. The
 * MinCover visibility starts collapsed, and the other three visibility fields start at Visible,
 * the default enum value.
 */
using System.Windows;
using DallaRa.Common.Model;
using DallaRa.Revit.ReinforcementTools.Enums;
using DallaRa.Revit.ReinforcementTools.Forms.UI.Base;
using DallaRa.Revit.ReinforcementTools.ReinforcementParameters.Model.Common;
using DallaRa.Revit.UnitUtilities;

namespace DallaRa.Revit.ReinforcementTools.ReinforcementParameters.ViewModel.Common
{
    public class CommonSettingsBaseVM : ModelWrapperSimple<CommonSettingsBase>
    {
        private Visibility _minCoverVisibility = Visibility.Collapsed;
        private Visibility _minBarLengthVisibility;
        private Visibility _minDistVisibility;
        private Visibility _isSolidVisibility;

        public CommonSettingsBaseVM(CommonSettingsBase model, OwnerProperty owner) : base(model)
        {
            Owner = owner;
            OptionsCollection = new OptionProvider();
        }
        
        public OwnerProperty Owner { get; }
        public OptionProvider OptionsCollection { get; }

        public Visibility MinCoverVisibility
        {
            get => _minCoverVisibility;
            set => SetProperty(ref _minCoverVisibility, value);
        }

        public Visibility MinBarLengthVisibility
        {
            get => _minBarLengthVisibility;
            set => SetProperty(ref _minBarLengthVisibility, value);
        }

        public Visibility MinDistVisibility
        {
            get => _minDistVisibility;
            set => SetProperty(ref _minDistVisibility, value);
        }

        /// <summary>
        /// Read-only, and it always returns Collapsed. The getter also writes Collapsed into the
        /// backing field on every read.
        /// </summary>
        public Visibility IsSolidVisibility
        {
            get { return _isSolidVisibility = Visibility.Collapsed; }
        }

        public bool IsSolidInView
        {
            get => Model.IsSolidInView;
            // The model member is passed by ref, so it must be a field. SetProperty writes the new
            // value straight into the model.
            set { SetProperty(ref Model.IsSolidInView, value); }
        }

        public bool IsUnobscured
        {
            get => Model.IsUnobscured;
            set { SetProperty(ref Model.IsUnobscured, value); }
        }

        public bool RemoveInserts
        {
            get => Model.RemoveInserts;
            set { SetProperty(ref Model.RemoveInserts, value); }
        }

        public string Partition
        {
            get => Model.Partition;
            set { SetProperty(ref Model.Partition, value); }
        }

        /// <summary>
        /// Reads come back as the current Partition. Writes go through the Partition setter only
        /// when the text is non-empty, so null or "" leaves the stored partition unchanged.
        /// </summary>
        public string NewPartition
        {
            get => Partition;
            set
            {
                if (!string.IsNullOrEmpty(value))
                {
                    Partition = value;
                }
            }
        }
    }
}

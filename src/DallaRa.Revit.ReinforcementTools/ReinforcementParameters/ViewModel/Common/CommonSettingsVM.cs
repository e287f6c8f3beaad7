/*
 * Adds the full common settings to the base view model: minimum lengths and distances, twelve
 * rebar-set flags with an all-on/all-off switch, and three cover selections. Each numeric or flag
 * property casts the wrapped model to CommonSettings and writes its field by ref through
 * SetProperty. The constructor only accepts CommonSettings, so that cast matches the model handed
 * to the base. Cover properties turn stored id/name pairs into entries from
 * OptionsCollection.RebarCovers when read. When written, they store a fresh copy of the id and
 * name.
 */
using System.Linq;
using System.Windows;
using DallaRa.Common.Model;
using DallaRa.Revit.ReinforcementTools.Enums;
using DallaRa.Revit.ReinforcementTools.Forms.UI.Base;
using DallaRa.Revit.ReinforcementTools.ReinforcementParameters.Model.Common;
using DallaRa.Revit.UnitUtilities;

namespace DallaRa.Revit.ReinforcementTools.ReinforcementParameters.ViewModel.Common
{
    public class CommonSettingsVM : CommonSettingsBaseVM
    {
        private Visibility _barLayoutVisibility;
        private Visibility _removeInsertsVisibility;

        public CommonSettingsVM(CommonSettings model, OwnerProperty owner) : base(model, owner)
        {
        }

        public Visibility BarLayoutVisibility
        {
            get => _barLayoutVisibility;
            set => SetProperty(ref _barLayoutVisibility, value);
        }

        public Visibility RemoveInsertsVisibility
        {
            get => _removeInsertsVisibility;
            set => SetProperty(ref _removeInsertsVisibility, value);
        }

        public double MinimalRebarLength
        {
            get => (Model as CommonSettings).MinimalRebarLength;
            set { SetProperty(ref (Model as CommonSettings).MinimalRebarLength, value); }
        }

        public double MinCover
        {
            get => (Model as CommonSettings).MinCover;
            set { SetProperty(ref (Model as CommonSettings).MinCover, value); }
        }

        public double MinimalDistanceBetweenBars
        {
            get => (Model as CommonSettings).MinimalDistanceBetweenBars;
            set { SetProperty(ref (Model as CommonSettings).MinimalDistanceBetweenBars, value); }
        }

        /// <summary>
        /// Reads the model's own AllRebarSet flag, which is stored separately and not computed from
        /// the twelve individual flags.
        /// </summary>
        public bool AllRebarSet
        {
            get => (Model as CommonSettings).AllRebarSet;
            set
            {
                // The twelve flags are assigned directly on the model, not through this class's
                // setters. For that reason nothing is raised for them until the explicit
                // notifications below.
                if (value)
                {
                    (Model as CommonSettings).ExternalSet = true;
                    (Model as CommonSettings).InternalSet = true;
                    (Model as CommonSettings).OpenEdgeSet = true;
                    (Model as CommonSettings).OpenDiagonalSet = true;
                    (Model as CommonSettings).OpenStirrupSet = true;
                    (Model as CommonSettings).PerimEdgeSet = true;
                    (Model as CommonSettings).PerimDiagonalSet = true;
                    (Model as CommonSettings).PerimStirrupSet = true;
                    (Model as CommonSettings).DoorSet = true;
                    (Model as CommonSettings).WindowSet = true;
                    (Model as CommonSettings).ConnectionSet = true;
                    (Model as CommonSettings).AdditionalSet = true;
                }
                else
                {
                    (Model as CommonSettings).ExternalSet = false;
                    (Model as CommonSettings).InternalSet = false;
                    (Model as CommonSettings).OpenEdgeSet = false;
                    (Model as CommonSettings).OpenDiagonalSet = false;
                    (Model as CommonSettings).OpenStirrupSet = false;
                    (Model as CommonSettings).PerimEdgeSet = false;
                    (Model as CommonSettings).PerimDiagonalSet = false;
                    (Model as CommonSettings).PerimStirrupSet = false;
                    (Model as CommonSettings).DoorSet = false;
                    (Model as CommonSettings).WindowSet = false;
                    (Model as CommonSettings).ConnectionSet = false;
                    (Model as CommonSettings).AdditionalSet = false;
                }

                // Notifications come after every flag is assigned, so any binding that re-reads a
                // flag sees the new value. The names must match the wrapper property names
                // declared below.
                OnPropertyChanged("ExternalSet");
                OnPropertyChanged("InternalSet");
                OnPropertyChanged("OpenEdgeSet");
                OnPropertyChanged("OpenDiagonalSet");
                OnPropertyChanged("OpenStirrupSet");
                OnPropertyChanged("PerimEdgeSet");
                OnPropertyChanged("PerimDiagonalSet");
                OnPropertyChanged("PerimStirrupSet");
                OnPropertyChanged("DoorSet");
                OnPropertyChanged("WindowSet");
                OnPropertyChanged("ConnectionSet");
                OnPropertyChanged("AdditionalSet");
                // The master flag itself is stored last. It gets the same value that was just
                // applied to all twelve sets.
                SetProperty(ref (Model as CommonSettings).AllRebarSet, value);
            }
        }

        public bool ExternalSet
        {
            get => (Model as CommonSettings).ExternalSet;
            set { SetProperty(ref (Model as CommonSettings).ExternalSet, value); }
        }

        public bool InternalSet
        {
            get => (Model as CommonSettings).InternalSet;
            set { SetProperty(ref (Model as CommonSettings).InternalSet, value); }
        }

        public bool OpenEdgeSet
        {
            get => (Model as CommonSettings).OpenEdgeSet;
            set { SetProperty(ref (Model as CommonSettings).OpenEdgeSet, value); }
        }

        public bool OpenDiagonalSet
        {
            get => (Model as CommonSettings).OpenDiagonalSet;
            set { SetProperty(ref (Model as CommonSettings).OpenDiagonalSet, value); }
        }

        public bool OpenStirrupSet
        {
            get => (Model as CommonSettings).OpenStirrupSet;
            set { SetProperty(ref (Model as CommonSettings).OpenStirrupSet, value); }
        }

        public bool PerimEdgeSet
        {
            get => (Model as CommonSettings).PerimEdgeSet;
            set { SetProperty(ref (Model as CommonSettings).PerimEdgeSet, value); }
        }

        public bool PerimDiagonalSet
        {
            get => (Model as CommonSettings).PerimDiagonalSet;
            set { SetProperty(ref (Model as CommonSettings).PerimDiagonalSet, value); }
        }

        public bool PerimStirrupSet
        {
            get => (Model as CommonSettings).PerimStirrupSet;
            set { SetProperty(ref (Model as CommonSettings).PerimStirrupSet, value); }
        }

        public bool DoorSet
        {
            get => (Model as CommonSettings).DoorSet;
            set { SetProperty(ref (Model as CommonSettings).DoorSet, value); }
        }

        public bool WindowSet
        {
            get => (Model as CommonSettings).WindowSet;
            set { SetProperty(ref (Model as CommonSettings).WindowSet, value); }
        }

        public bool ConnectionSet
        {
            get => (Model as CommonSettings).ConnectionSet;
            set { SetProperty(ref (Model as CommonSettings).ConnectionSet, value); }
        }

        public bool AdditionalSet
        {
            get => (Model as CommonSettings).AdditionalSet;
            set { SetProperty(ref (Model as CommonSettings).AdditionalSet, value); }
        }

        public bool UseModelCovers
        {
            get => (Model as CommonSettings).UseModelCovers;
            set { SetProperty(ref (Model as CommonSettings).UseModelCovers, value); }
        }

        /// <summary>
        /// Resolves the stored cover against the current list of cover options by Id or by Name. An
        /// entry whose name still matches is therefore found even if its id differs. If nothing
        /// matches, the first option is used, and an empty list gives null.
        /// </summary>
        public DisplayModel ExteriorCover
        {
            get
            {
                return OptionsCollection.RebarCovers.FirstOrDefault(x =>
                           x.Id == (Model as CommonSettings).ExteriorCover?.Id ||
                           x.Name == (Model as CommonSettings).ExteriorCover?.Name) ??
                       OptionsCollection.RebarCovers.FirstOrDefault();
            }
            // Stores a new PersistModel holding only Id and Name, so the model does not keep a
            // reference to the option object. The value must not be null, because its members are
            // read directly.
            set
            {
                SetProperty(ref (Model as CommonSettings).ExteriorCover,
                    new PersistModel()
                        {Id = value.Id, Name = value.Name});
            }
        }

        /// <summary>
        /// Uses the same id-or-name lookup as ExteriorCover, with the same fallback to the first
        /// cover option.
        /// </summary>
        public DisplayModel InteriorCover
        {
            get
            {
                return OptionsCollection.RebarCovers.FirstOrDefault(x =>
                           x.Id == (Model as CommonSettings).InteriorCover?.Id ||
                           x.Name == (Model as CommonSettings).InteriorCover?.Name) ??
                       OptionsCollection.RebarCovers.FirstOrDefault();
            }
            set
            {
                // Copies Id and Name into a new PersistModel, as the exterior cover setter does.
                SetProperty(ref (Model as CommonSettings).InteriorCover,
                    new PersistModel()
                        {Id = value.Id, Name = value.Name});
            }
        }

        /// <summary>
        /// Uses the same lookup and fallback as the other two cover properties, applied to the
        /// model's OtherCover.
        /// </summary>
        public DisplayModel OtherCover
        {
            get
            {
                return OptionsCollection.RebarCovers.FirstOrDefault(x =>
                           x.Id == (Model as CommonSettings).OtherCover?.Id ||
                           x.Name == (Model as CommonSettings).OtherCover?.Name) ??
                       OptionsCollection.RebarCovers.FirstOrDefault();
            }
            set
            {
                SetProperty(ref (Model as CommonSettings).OtherCover,
                    new PersistModel()
                        {Id = value.Id, Name = value.Name});
            }
        }
    }
}

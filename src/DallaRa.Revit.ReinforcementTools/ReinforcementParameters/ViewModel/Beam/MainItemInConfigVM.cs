/*
 * Edits one main-bar row of a beam reinforcement configuration and writes every change straight
 * into the wrapped MainItemInConfig model. The option lists for row, vertical position, horizontal
 * position and bar shape depend on the parent beam's section type and on the current selections.
 * Each matching getter snaps the stored value back into its option list. Setters keep hooks and
 * couplers mutually exclusive, and they keep L1 and C1 mutually exclusive. Setters also raise
 * change notices for the properties they affect, and changes to row, vertical position, distance
 * or count are published through the rebar event aggregator.
 */
using DallaRa.Common.Interfaces;
using DallaRa.Common.Model;
using DallaRa.Revit.FramingExtensions4D.Forms.SmartDetails.WorkShop;
using DallaRa.Revit.InsertExtensions;
using DallaRa.Revit.ReinforcementTools.Enums;
using DallaRa.Revit.ReinforcementTools.ReinforcementParameters.Model.Beam;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using DallaRa.Geometry;
using DallaRa.Revit.ReinforcementTools.Events;
using Ac.Mui;

namespace DallaRa.Revit.ReinforcementTools.ReinforcementParameters.ViewModel.Beam
{
    public class MainItemInConfigVM : ItemInConfigVM
    {
        /// <summary>
        /// Option lists last built by their list getters. The matching selection getters reuse
        /// these cached lists when present, so each list only changes when its list property is
        /// read again.
        /// </summary>
        private List<RowPosition> _rowPositions;
        private List<VerticalPosition> _verPositions;
        private List<HorizontalPosition> _horPositions;
        private List<BarShape> _barShapes;

        /// <summary>
        /// Parent beam view model whose section type chooses the row and horizontal options. Only
        /// the three-argument constructor sets it, and RowPositions and HorPositions read it.
        /// </summary>
        private BeamReinforcementConfigVM _beamConfig;
        private List<DisplayModel> _rebarHookTypes;

        public MainItemInConfigVM(MainItemInConfig model, OwnerProperty owner, BeamReinforcementConfigVM beamConfig) : base(model, owner)
        {
            _beamConfig = beamConfig;
        }
        public MainItemInConfigVM(MainItemInConfig model, OwnerProperty owner) : base(model, owner)
        {
        }
        /// <summary>
        /// A row set to None greys out the row's other inputs.
        /// </summary>
        public bool IsEnabled => this.Model.RowPos != RowPosition.None;
        /// <summary>
        /// Plain auto-property. Only the RowPos setter changes it, and it has no setter notice of
        /// its own, so RowPos raises the notice for it.
        /// </summary>
        public bool IsVerDistEnabled { get; set; }
        /// <summary>
        /// The horizontal distance only applies when the bar is placed from the centre of an active
        /// row.
        /// </summary>
        public bool IsHorDistEnabled => this.Model.RowPos != RowPosition.None && ((MainItemInConfig)this.Model).HorPos == HorizontalPosition.FromCenter;
        /// <summary>
        /// A hook Id of "-1" is what the setters here assign for the no-hook choice. A coupler is
        /// only offered when that end has no hook.
        /// </summary>
        public Visibility IsStartCouplerVisible => ((MainItemInConfig)this.Model).StartHookType.Id == "-1" ? Visibility.Visible : Visibility.Hidden;
        public Visibility IsEndCouplerVisible => ((MainItemInConfig)this.Model).EndHookType.Id == "-1" ? Visibility.Visible : Visibility.Hidden;
        /// <summary>
        /// A hook is only offered on straight bars whose coupler at that end is the "-1" none
        /// entry.
        /// </summary>
        public Visibility IsStartHookVisible => ((MainItemInConfig)this.Model).BarShape == BarShape.Straight && ((MainItemInConfig)this.Model).StartCoupler.Id == "-1" ? Visibility.Visible : Visibility.Hidden;
        public Visibility IsEndHookVisible => ((MainItemInConfig)this.Model).BarShape == BarShape.Straight && ((MainItemInConfig)this.Model).EndCoupler.Id == "-1" ? Visibility.Visible : Visibility.Hidden;
        /// <summary>
        /// The end inputs are hidden only for straight bars whose ks is not ColumnMainBar. Any bent
        /// shape shows them.
        /// </summary>
        public Visibility IsEndVisible => ((MainItemInConfig)this.Model).BarShape == BarShape.Straight && this.ks != OwnerProperty.ColumnMainBar ? Visibility.Hidden : Visibility.Visible;
        /// <summary>
        /// C2 belongs only to the Type2 shape.
        /// </summary>
        public Visibility IsC2Visible => ((MainItemInConfig)this.Model).BarShape != BarShape.Type2 ? Visibility.Hidden : Visibility.Visible;
        public List<RowPosition> RowPositions
        {
            get
            {
                // A rectangular section offers rows None through Top3. Any other section type also
                // offers the three SeatTop rows.
                if (_beamConfig.Model.BType == SectionShape.Rect)
                {
                    _rowPositions = new List<RowPosition>()
                    { RowPosition.None,RowPosition.Bot1,RowPosition.Bot2,RowPosition.Bot3,RowPosition.Center,RowPosition.Center2,
                      RowPosition.Center3,RowPosition.Center4,RowPosition.Top1,RowPosition.Top2,RowPosition.Top3
                    };
                }
                else
                {
                    _rowPositions = new List<RowPosition>()
                    { RowPosition.None,RowPosition.Bot1,RowPosition.Bot2,RowPosition.Bot3,RowPosition.Center,RowPosition.Center2,RowPosition.Center3,RowPosition.Center4,
                      RowPosition.Top1,RowPosition.Top2,RowPosition.Top3,RowPosition.SeatTop1,RowPosition.SeatTop2,RowPosition.SeatTop3
                    };
                }
                return _rowPositions;
            }
        }
        public RowPosition RowPos
        {
            get
            {
                // Builds the row list only on the first read and reuses it after that.
                _rowPositions = _rowPositions ?? RowPositions;
                // Snaps the stored row into the allowed list and writes the result back to the
                // model. For example, a rectangular beam whose model holds SeatTop1 becomes None,
                // which is the first entry.
                this.Model.RowPos = _rowPositions.Exists(x => x == this.Model.RowPos) ?
                    _rowPositions.FirstOrDefault(x => x == this.Model.RowPos) :
                    _rowPositions.FirstOrDefault();
                return this.Model.RowPos;
            }
            set
            {
                SetProperty(ref this.Model.RowPos, value);
                // Clearing the row only disables the vertical distance. Any active row refreshes
                // the position lists, and each list notice comes before its selection notice, so a
                // bound list can rebuild before the selection is snapped against it.
                if (value == RowPosition.None)
                {
                    IsVerDistEnabled = false;
                    
                }
                else
                {
                    IsVerDistEnabled = true;
                    OnPropertyChanged("HorPositions");
                    OnPropertyChanged("HorPos");
                    OnPropertyChanged("VerPositions");
                    OnPropertyChanged("VerPos");
                }
                OnPropertyChanged("IsEnabled");
                OnPropertyChanged("IsHorDistEnabled");
                OnPropertyChanged("IsVerDistEnabled");
                // Row changes are published with RowPosUpdate so listeners outside this view model
                // can react.
                RaiseUpdateSettingsEvent(true, new UpdateSettingsPayload() { RowPosUpdate = true });
            }
        }
        public int Count
        {
            get
            {
                return ((MainItemInConfig)this.Model).Count;
            }
            set
            {
                // The new count is stored first, then announced with MainBarCountChanged.
                SetProperty(ref ((MainItemInConfig)this.Model).Count, value);
                RaiseUpdateSettingsEvent(true, new UpdateSettingsPayload() { MainBarCountChanged = true });
            }
        }
        public List<VerticalPosition> VerPositions
        {
            get
            {
                // Top rows choose between the top stirrup and top cover, seat-top rows between the
                // seat-top equivalents, and bottom rows between the bottom equivalents. Every
                // other row, including None and the Center rows, only allows Center.
                if (this.Model.RowPos == RowPosition.Top1 || this.Model.RowPos == RowPosition.Top2 || this.Model.RowPos == RowPosition.Top3)
                {
                    _verPositions = new List<VerticalPosition>() { VerticalPosition.TopStirrup, VerticalPosition.TopCover };
                }
                else if (this.Model.RowPos == RowPosition.SeatTop1 || this.Model.RowPos == RowPosition.SeatTop2 || this.Model.RowPos == RowPosition.SeatTop3)
                {
                    _verPositions = new List<VerticalPosition>() { VerticalPosition.SeatTopStirrup, VerticalPosition.SeatTopCover };
                }
                else if (this.Model.RowPos == RowPosition.Bot1 || this.Model.RowPos == RowPosition.Bot2 || this.Model.RowPos == RowPosition.Bot3)
                {
                    _verPositions = new List<VerticalPosition>() { VerticalPosition.BottomStirrup, VerticalPosition.BottomCover };
                }
                else
                {
                    _verPositions = new List<VerticalPosition>() { VerticalPosition.Center };
                }
                return _verPositions;
            }
        }
        public VerticalPosition VerPos
        {
            get
            {
                // Same snap-and-store pattern as RowPos. For example, moving from Top1 to Bot1
                // while TopStirrup is stored yields BottomStirrup once the list has been rebuilt.
                _verPositions = _verPositions ?? VerPositions;
                return ((MainItemInConfig)this.Model).VerPos = _verPositions.Exists(x => x == ((MainItemInConfig)this.Model).VerPos) ?
                    _verPositions.FirstOrDefault(x => x == ((MainItemInConfig)this.Model).VerPos) :
                    _verPositions.FirstOrDefault();
            }
            set
            {
                SetProperty(ref ((MainItemInConfig)this.Model).VerPos, value);
                // The vertical position decides which bar shapes are allowed, so the shape list
                // and selection are refreshed after the change is published.
                RaiseUpdateSettingsEvent(true, new UpdateSettingsPayload() { RowPosUpdate = true });
                OnPropertyChanged("BarShapes");
                OnPropertyChanged("BarShape");
            }
        }
        public double VerDist
        {
            get
            {
                return ((MainItemInConfig)this.Model).VerDist;
            }
            set
            {
                SetProperty(ref ((MainItemInConfig)this.Model).VerDist, value);
                // Vertical distance edits are published the same way as row changes.
                RaiseUpdateSettingsEvent(true, new UpdateSettingsPayload() { RowPosUpdate = true });
            }
        }
        public List<HorizontalPosition> HorPositions
        {
            get
            {
                // Rectangular sections and top rows of other sections get left, right and centre.
                // Other rows of non-rectangular sections also get FromLeftByTop.
                if (_beamConfig.Model.BType == SectionShape.Rect)
                {
                    _horPositions = new List<HorizontalPosition>()
                    { HorizontalPosition.FromLeft,HorizontalPosition.FromRight,HorizontalPosition.FromCenter
                    };
                }
                else if (this.Model.RowPos == RowPosition.Top1 || this.Model.RowPos == RowPosition.Top2 || this.Model.RowPos == RowPosition.Top3)
                {
                    _horPositions = new List<HorizontalPosition>()
                    { HorizontalPosition.FromLeft,HorizontalPosition.FromRight,HorizontalPosition.FromCenter
                    };
                }
                else
                {
                    _horPositions = new List<HorizontalPosition>()
                    {   HorizontalPosition.FromLeft,HorizontalPosition.FromRight,HorizontalPosition.FromCenter,HorizontalPosition.FromLeftByTop
                    };
                }
                return _horPositions;
            }
        }
        public HorizontalPosition HorPos
        {
            get
            {
                // Snaps the stored horizontal position into the current option list. For example,
                // FromLeftByTop on a Top1 row of a non-rectangular section falls back to FromLeft.
                _horPositions = _horPositions ?? HorPositions;
                return ((MainItemInConfig)this.Model).HorPos = _horPositions.Exists(x => x == ((MainItemInConfig)this.Model).HorPos) ?
                    _horPositions.FirstOrDefault(x => x == ((MainItemInConfig)this.Model).HorPos) :
                    _horPositions.FirstOrDefault();
            }
            set
            {
                SetProperty(ref ((MainItemInConfig)this.Model).HorPos, value);
                // Only IsHorDistEnabled is refreshed here. Unlike the row and vertical setters,
                // this setter publishes no settings event.
                OnPropertyChanged("IsHorDistEnabled");
            }
        }
        public BarLayoutRule HorLayoutRule
        {
            get
            {
                return ((MainItemInConfig)this.Model).HorLayoutRule;
            }
            set
            {
                SetProperty(ref ((MainItemInConfig)this.Model).HorLayoutRule, value);
            }
        }
        public double HorDist
        {
            get
            {
                // Outside FromCenter the stored distance is passed through MakeValuePositive and
                // written back on read. Under FromCenter the raw value is kept both on read and on
                // write.
                if (((MainItemInConfig)this.Model).HorPos != HorizontalPosition.FromCenter)
                {
                    ((MainItemInConfig)this.Model).HorDist = MakeValuePositive(((MainItemInConfig)this.Model).HorDist);
                }
                return ((MainItemInConfig)this.Model).HorDist;
            }
            set
            {
                if (((MainItemInConfig)this.Model).HorPos != HorizontalPosition.FromCenter)
                {
                    value = MakeValuePositive(value);
                }
                SetProperty(ref ((MainItemInConfig)this.Model).HorDist, value);
            }
        }
        public List<DisplayModel> RebarHookTypes
        {
            get
            {
                // Fetches a new list from OptionProvider on each read. The getter does not read
                // the value the setter stores.
                return this.GetRebarHookTypes();
            }
            set
            {
                SetProperty(ref this._rebarHookTypes, value);
            }
        }
        public DisplayModel StartHookType
        {
            get
            {
                // Resolves the stored start hook to an entry of the standard hook list.
                return this.GetRebarBarType("StartHookType");
            }
            set
            {
                // The model keeps only Id and Name, copied into a new PersistModel.
                SetProperty(ref ((MainItemInConfig)this.Model).StartHookType, new PersistModel { Id = value.Id, Name = value.Name });
                // Choosing a real hook clears the start coupler to the "-1" None entry. That
                // coupler setter receives "-1", so it does not touch the hook again and the two
                // setters cannot recurse.
                if (value.Id != "-1")
                {
                    StartCoupler = new DisplayModel { Id = "-1", Name = Localization.GetString("labelNone", "None") };
                }

                OnPropertyChanged("IsStartCouplerVisible");
            }
        }
        public DisplayModel EndHookType
        {
            get
            {
                return this.GetRebarBarType("EndHookType");
            }
            set
            {
                // Mirrors the StartHookType setter for the end of the bar.
                SetProperty(ref ((MainItemInConfig)this.Model).EndHookType, new PersistModel { Id = value.Id, Name = value.Name });

                if (value.Id != "-1")
                {
                    EndCoupler = new DisplayModel { Id = "-1", Name = Localization.GetString("labelNone", "None") };
                }

                OnPropertyChanged("IsEndCouplerVisible");
            }
        }
        public DisplayModel StartCoupler
        {
            get
            {
                // Matches the stored coupler by Id or by Name. It falls back to the first coupler
                // option when nothing matches or nothing is stored.
                return OptionsCollection.RebarCouplers.FirstOrDefault(x => x.Id == ((MainItemInConfig)this.Model).StartCoupler?.Id
                                                                          || x.Name == ((MainItemInConfig)this.Model).StartCoupler?.Name) ?? OptionsCollection.RebarCouplers.FirstOrDefault();
            }
            set
            {
                SetProperty(ref ((MainItemInConfig)this.Model).StartCoupler, new PersistModel { Id = value.Id, Name = value.Name });

                // Choosing a real coupler resets the start hook to "-1" No Hook. That hook setter
                // then leaves the coupler alone because its own value is "-1".
                if (value.Id != "-1")
                {
                    StartHookType = new DisplayModel { Id = "-1", Name = Localization.GetString("labelNoHook", "No Hook") };
                }

                OnPropertyChanged("IsStartHookVisible");
            }
        }
        public DisplayModel EndCoupler
        {
            get
            {
                return OptionsCollection.RebarCouplers.FirstOrDefault(x => x.Id == ((MainItemInConfig)this.Model).EndCoupler?.Id
                                                                          || x.Name == ((MainItemInConfig)this.Model).EndCoupler?.Name) ?? OptionsCollection.RebarCouplers.FirstOrDefault();
            }
            set
            {
                // Mirrors the StartCoupler setter for the end of the bar.
                SetProperty(ref ((MainItemInConfig)this.Model).EndCoupler, new PersistModel { Id = value.Id, Name = value.Name });

                if (value.Id != "-1")
                {
                    EndHookType = new DisplayModel { Id = "-1", Name = Localization.GetString("labelNoHook", "No Hook") };
                }

                OnPropertyChanged("IsEndHookVisible");
            }
        }
        public double StartOffset
        {
            get
            {
                return ((MainItemInConfig)this.Model).StartOffset;
            }
            set
            {
                SetProperty(ref ((MainItemInConfig)this.Model).StartOffset, value);
            }
        }
        public double EndOffset
        {
            get
            {
                return ((MainItemInConfig)this.Model).EndOffset;
            }
            set
            {
                SetProperty(ref ((MainItemInConfig)this.Model).EndOffset, value);
            }
        }
        public DisplayModel RebarBarTypeShow
        {
            get
            {
                // Read-only copy of the model's bar type as a DisplayModel. A new instance is
                // built on each read.
                return new DisplayModel { Id = ((MainItemInConfig)this.Model).RebarBarType.Id, Name = ((MainItemInConfig)this.Model).RebarBarType.Name };
            }
        }
        public List<BarShape> BarShapes
        {
            get
            {
                // Type2 is only offered when the vertical position is BottomCover or None. All
                // other positions allow Straight and Type1.
                if (((MainItemInConfig)this.Model).VerPos == VerticalPosition.BottomCover || ((MainItemInConfig)this.Model).VerPos == VerticalPosition.None)
                {
                    _barShapes = new List<BarShape>() { BarShape.Straight, BarShape.Type1, BarShape.Type2 };
                }
                else
                {
                    _barShapes = new List<BarShape>() { BarShape.Straight, BarShape.Type1 };
                }
                return _barShapes;
            }
        }
        public BarShape BarShape
        {
            get
            {
                _barShapes = _barShapes ?? BarShapes;
                // Snaps the stored shape into the allowed list. For example, Type2 stored while
                // VerPos is TopCover becomes Straight.
                return ((MainItemInConfig)this.Model).BarShape = _barShapes.Exists(x => x == ((MainItemInConfig)this.Model).BarShape) ?
                    _barShapes.FirstOrDefault(x => x == ((MainItemInConfig)this.Model).BarShape) :
                    _barShapes.FirstOrDefault();
            }
            set
            {
                SetProperty(ref ((MainItemInConfig)this.Model).BarShape, value);
                
                // Bent shapes cannot carry hooks, so both hooks are reset to "-1" No Hook. The
                // coupler choices stay as they were.
                if (value != BarShape.Straight)
                {
                    StartHookType = new DisplayModel { Id = "-1", Name = Localization.GetString("labelNoHook", "No Hook") };
                    EndHookType = new DisplayModel { Id = "-1", Name = Localization.GetString("labelNoHook", "No Hook") };
                }
                // Shape affects every end-related visibility flag, so each one is refreshed.
                OnPropertyChanged("IsEndVisible");
                OnPropertyChanged("IsC2Visible");
                OnPropertyChanged("IsStartHookVisible");
                OnPropertyChanged("IsEndHookVisible");
                OnPropertyChanged("IsStartCouplerVisible");
                OnPropertyChanged("IsEndCouplerVisible");
            }
        }
        
        public List<LayoutDirection> LayoutDirections
        {
            get
            {
                // Fixed option list, built new on each read.
                return new List<LayoutDirection>
                {
                    LayoutDirection.None,LayoutDirection.ByX,LayoutDirection.ByY
                };
            }
        }
        public LayoutDirection LayoutDirection
        {
            get
            {
                return ((MainItemInConfig)this.Model).LayoutDirection;
            }
            set
            {
                SetProperty(ref ((MainItemInConfig)this.Model).LayoutDirection, value);
            }
        }
        public double L1
        {
            get
            {
                return ((MainItemInConfig)this.Model).L1;
            }
            set
            {
                // L1 and C1 exclude each other. A positive L1 zeroes C1 directly in the model,
                // skipping the C1 setter so there is no ping-pong, and then announces C1. For
                // example, an L1 of 500 sets C1 to 0. An L1 of 0 leaves C1 unchanged.
                value=MakeValuePositive(value);
                SetProperty(ref ((MainItemInConfig)this.Model).L1, value);
                if (value > 0)
                {
                    ((MainItemInConfig)this.Model).C1 = 0;
                    OnPropertyChanged("C1");
                }
            }
        }
        public double C1
        {
            get
            {
                return ((MainItemInConfig)this.Model).C1;
            }
            set
            {
                // Mirror of L1: a positive C1 zeroes L1 in the model and announces L1.
                value = MakeValuePositive(value);
                SetProperty(ref ((MainItemInConfig)this.Model).C1, value);
                if (value > 0)
                {
                    ((MainItemInConfig)this.Model).L1 = 0;
                    OnPropertyChanged("L1");
                }
            }
        }
        public double L2
        {
            get
            {
                return ((MainItemInConfig)this.Model).L2;
            }
            set
            {
                // Unlike L1 and C1, L2 and C2 are independent and only pass through
                // MakeValuePositive.
                value = MakeValuePositive(value);
                SetProperty(ref ((MainItemInConfig)this.Model).L2, value);
            }
        }
        public double C2
        {
            get
            {
                return ((MainItemInConfig)this.Model).C2;
            }
            set
            {
                value = MakeValuePositive(value);
                SetProperty(ref ((MainItemInConfig)this.Model).C2, value);
            }
        }
        private List<DisplayModel> GetRebarHookTypes()
        {
            return OptionProvider.GetStandardHookTypes();
        }
        /// <summary>
        /// Any property name other than "StartHookType" resolves the end hook. A match is by Id or
        /// Name, with the first standard hook type as the fallback.
        /// </summary>
        private DisplayModel GetRebarBarType(string property)
        {
            if (property == "StartHookType")
            {
                return GetRebarHookTypes().FirstOrDefault(x => x.Id == ((MainItemInConfig)this.Model).StartHookType?.Id || x.Name == ((MainItemInConfig)this.Model).StartHookType?.Name) ?? GetRebarHookTypes().FirstOrDefault();
            }
                return GetRebarHookTypes().FirstOrDefault(x => x.Id == ((MainItemInConfig)this.Model).EndHookType?.Id || x.Name == ((MainItemInConfig)this.Model).EndHookType?.Name) ?? GetRebarHookTypes().FirstOrDefault();
        }
        /// <summary>
        /// Lets outside code raise a change notice for any named property, for example after it
        /// edits the model directly.
        /// </summary>
        public void ChangeProperty(string name)
        {
            OnPropertyChanged(name);
        }

        /// <summary>
        /// Publishes the payload as an UpdateSettingsEvent. When no aggregator has been set, the
        /// change is only stored and no one is told.
        /// </summary>
        protected void RaiseUpdateSettingsEvent(bool updated, UpdateSettingsPayload payload)
        {
            // Raise only if value modified
            if (RebarEventAggregator.EventAggregator != null && updated)
            {
                RebarEventAggregator.EventAggregator.GetEvent<UpdateSettingsEvent>().Publish(payload);
            }
        }
    }
}

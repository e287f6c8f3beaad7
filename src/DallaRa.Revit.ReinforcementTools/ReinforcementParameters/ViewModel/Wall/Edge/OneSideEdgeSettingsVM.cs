/*
 * View model for one side's list of edge bars, keeping EdgeItemInConfigVM wrappers aligned by
 * index with Model.Items. Items creates the wrappers lazily, and the lazily created commands add,
 * remove and reorder entries in both lists at the same position. The first wrapper flagged
 * IsSelectedInUi chooses the target entry and enables those commands. Search distance and L-shape
 * leg visibility are worked out from Owner on each read, so one owner value shows one field and
 * hides the other.
 */
using System.Linq;
using System.Windows;
using System.Windows.Input;
using Ac.Mui;
using DallaRa.Revit.ReinforcementTools.Enums;
using DallaRa.Revit.ReinforcementTools.Forms.UI.Base;
using DallaRa.Revit.ReinforcementTools.ReinforcementParameters.Model;
using DallaRa.Revit.ReinforcementTools.ReinforcementParameters.Model.Wall.Common;
using DallaRa.Revit.ReinforcementTools.ReinforcementParameters.Model.Wall.Edge;
using DallaRa.Wpf.Extensions.Base;
using DallaRa.Wpf.Extensions.ObservableCollections;

namespace DallaRa.Revit.ReinforcementTools.ReinforcementParameters.ViewModel.Wall.Edge
{
    public class OneSideEdgeSettingsVM : ModelWrapperSimple<SideSettings<EdgeItemInConfig>>
    {
        /// <summary>
        /// Index i wraps Model.Items[i]. Every edit below changes both lists at the same index.
        /// </summary>
        private ObservableCollectionEx<EdgeItemInConfigVM> _items;
        private ICommand _newItemCommand;
        private ICommand _removeItemCommand;
        private ICommand _moveItemUpCommand;
        private ICommand _moveItemDownCommand;
        
        
        public OwnerProperty Owner { get; }
        /// <summary>
        /// The min and max search distance fields are labelled here as opening widths.
        /// </summary>
        public string MinSearchName { get; } = Localization.GetString("labelMinOpeningWidth", "Min opening width");
        public string MaxSearchName { get; } = Localization.GetString("labelMaxOpeningWidth", "Max opening width");

        public Visibility BarShapeVisibility { get; } = Visibility.Hidden;
        public Visibility WallEdgeVisibility { get; } = Visibility.Hidden;
        public Visibility ExtensionVisibility { get; } = Visibility.Hidden;
        public Visibility BarLengthVisibility { get; } = Visibility.Hidden;
        public Visibility CopyFromVisibility { get; } = Visibility.Collapsed;
        public Visibility StartCoverVisibility { get; } = Visibility.Hidden;

        public OneSideEdgeSettingsVM(SideSettings<EdgeItemInConfig> model, OwnerProperty owner) : base(model)
        {
            Owner = owner;
        }


        public ObservableCollectionEx<EdgeItemInConfigVM> Items
        {
            get
            {
                // The wrapper list is rebuilt with new instances when its count no longer matches
                // the model. A same-length change to Model.Items is not reflected.
                if( _items == null || _items.Count != Model.Items.Count)
                {
                    _items = new ObservableCollectionEx<EdgeItemInConfigVM>();
                    
                    foreach (EdgeItemInConfig item in Model.Items)
                    {
                        _items.Add(new EdgeItemInConfigVM(item, Owner));
                    }
                }

                return _items;
            }
            set
            {
                // The setter swaps only the cache, leaving Model.Items unchanged.
                SetProperty(ref _items, value);
            }
        }
        
        public ICommand NewItemCommand
        {
            get
            {
                if(_newItemCommand == null)
                {
                    _newItemCommand = new RelayCommandWithRS(param => AddNewItem());
                }
                
                return _newItemCommand;
            }
        }
        public ICommand RemoveItemCommand
        {
            get
            {
                if(_removeItemCommand == null)
                {
                    // Remove is enabled only while some wrapper is selected, through the
                    // can-execute delegate.
                    _removeItemCommand = new RelayCommandWithRS
                        (
                            param => RemoveItem(),
                            param => CanRemoveItem()
                        );
                }
                
                return _removeItemCommand;
            }
        }
        public ICommand MoveItemUpCommand
        {
            get
            {
                if(_moveItemUpCommand == null)
                {
                    _moveItemUpCommand = new RelayCommandWithRS
                        (
                            param => MoveItemUp(),
                            param => CanMoveItemUp()
                        );
                }
                
                return _moveItemUpCommand;
            }
        }
        public ICommand MoveItemDownCommand
        {
            get
            {
                if(_moveItemDownCommand == null)
                {
                    _moveItemDownCommand = new RelayCommandWithRS
                        (
                            param => MoveItemDown(),
                            param => CanMoveItemDown()
                        );
                }
                
                return _moveItemDownCommand;
            }
        }
        
        
        private bool CanRemoveItem()
        {
            return IsAnyItemSelected() && Items.Count > 0;
        }
        private bool CanMoveItemUp()
        {
            // A result above zero means a selection exists that is not the first item.
            return GetSelectedItemIndex() > 0;
        }
        private bool CanMoveItemDown()
        {
            // For example, with four items and index 3 selected, 3 < 3 fails, so the last item
            // cannot move down.
            return IsAnyItemSelected() && GetSelectedItemIndex() < Items.Count - 1;
        }

        private void AddNewItem()
        {
            EdgeItemInConfig newItem = new EdgeItemInConfig();

            // This reads _items directly, so Items must have been read first. The new item copies
            // from the selected wrapper, or the last one if none is selected. Bar shape and wall
            // edge are not copied here and keep their defaults.
            if(_items.Count > 0)
            {
                int index = GetSelectedItemIndex();

                EdgeItemInConfigVM lastItem = index == -1 ? _items.Last() : _items[index];

                newItem.Count = lastItem.Count;
                // The bar type is copied into a new PersistModel from Id and Name instead of
                // sharing lastItem's object.
                newItem.RebarBarType = new PersistModel {Id = lastItem.RebarBarType.Id, Name = lastItem.RebarBarType.Name};
                newItem.MaxSearchDist = lastItem.MaxSearchDist;
                newItem.MinSearchDist = lastItem.MinSearchDist;
                newItem.AnchorageLength = lastItem.AnchorageLength;
                newItem.LShapeLegLength = lastItem.LShapeLegLength;
                newItem.LayerSide = lastItem.LayerSide;
                newItem.EdgeCover = lastItem.EdgeCover;
                newItem.ExteriorCover = lastItem.ExteriorCover;
                newItem.InteriorCover = lastItem.InteriorCover;
                newItem.EndCover = lastItem.EndCover;
                newItem.CoverSide = lastItem.CoverSide;
            }

            Model.Items.Add(newItem);
            _items.Add(new EdgeItemInConfigVM(newItem, Owner));
        }
        private void RemoveItem()
        {
            int index = GetSelectedItemIndex();

            if (index != -1)
            {
                // The model and wrapper lists are trimmed at the same index. Nothing changes when
                // there is no selection.
                Model.Items.RemoveAt(index);
                _items.RemoveAt(index);
            }
        }
        private void MoveItemUp()
        {
            if (CanMoveItemUp())
            {
                int index = GetSelectedItemIndex();
                // Moving up swaps with the previous entry in both lists. For example, [a,b,c] with
                // index 1 selected becomes [b,a,c].
                Items.Move(index, index - 1);

                EdgeItemInConfig item = Model.Items[index];

                Model.Items.RemoveAt(index);
                Model.Items.Insert(index - 1, item);
            }

        }
        private void MoveItemDown()
        {
            if (CanMoveItemDown())
            {
                int index = GetSelectedItemIndex();
                // Moving down swaps with the next entry. For example, [a,b,c] with index 1
                // selected becomes [a,c,b].
                Items.Move(index, index + 1);

                EdgeItemInConfig item = Model.Items[index];

                Model.Items.RemoveAt(index);
                Model.Items.Insert(index + 1, item);
            }
        }

        private bool IsAnyItemSelected()
        {
            return GetSelectedItemIndex() != -1;
        }
        /// <summary>
        /// Scans from the start and returns the first flagged index, or -1 if none is flagged.
        /// </summary>
        private int GetSelectedItemIndex()
        {
            for (int i = 0; i < Items.Count; i++)
            {
                if(Items[i].IsSelectedInUi)
                {
                    return i;
                }
            }

            return -1;
        }
        
        public Visibility SearchDistVisibility
        {
            get
            {
                // The PerimeterEdge owner hides the search distances, and every other owner shows
                // them.
                return Owner != OwnerProperty.PerimeterEdge ? Visibility.Visible : Visibility.Hidden;
            }
        }

        /// <summary>
        /// AnchorageVisibility and PreviewVisibility have no initialiser and stay at the default,
        /// Visible.
        /// </summary>
        public Visibility AnchorageVisibility { get; }

        public Visibility LShapeLegVisibility
        {
            get
            {
                // This is the opposite of SearchDistVisibility: only the PerimeterEdge owner shows
                // the L-shape leg length.
                return Owner != OwnerProperty.PerimeterEdge ? Visibility.Hidden : Visibility.Visible;
            }
        }
        public Visibility PreviewVisibility { get; }
    }
}

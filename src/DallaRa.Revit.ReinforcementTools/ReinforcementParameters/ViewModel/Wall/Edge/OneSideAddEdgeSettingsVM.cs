/*
 * View model for one side's list of added edge bars, keeping a list of AddEdgeItemInConfigVM
 * wrappers in step with Model.Items by index. Items builds the wrappers lazily from the model. The
 * four commands are created on first access and add, remove or reorder entries, each change
 * applied to both lists at the same position. The first item flagged IsSelectedInUi decides which
 * entry is removed, moved or copied from, and enables those commands. The visibility flags are
 * fixed: initialised ones are Hidden or Collapsed, and the others keep the enum default, Visible.
 */
using System.Drawing;
using System.Linq;
using System.Windows;
using System.Windows.Input;
using Ac.Mui;
using DallaRa.Revit.ReinforcementTools.ConfigUtilities;
using DallaRa.Revit.ReinforcementTools.Enums;
using DallaRa.Revit.ReinforcementTools.Forms.UI.Base;
using DallaRa.Revit.ReinforcementTools.ReinforcementParameters.Model;
using DallaRa.Revit.ReinforcementTools.ReinforcementParameters.Model.Wall.Common;
using DallaRa.Revit.ReinforcementTools.ReinforcementParameters.Model.Wall.Edge;
using DallaRa.Wpf.Extensions.Base;
using DallaRa.Wpf.Extensions.ObservableCollections;

namespace DallaRa.Revit.ReinforcementTools.ReinforcementParameters.ViewModel.Wall.Edge
{
    public class OneSideAddEdgeSettingsVM : ModelWrapperSimple<SideSettings<AddEdgeItemInConfig>>
    {
        /// <summary>
        /// Index i of this list wraps Model.Items[i], and the add, remove and move methods depend
        /// on that alignment.
        /// </summary>
        private ObservableCollectionEx<AddEdgeItemInConfigVM> _items;
        private ICommand _newItemCommand;
        private ICommand _removeItemCommand;
        private ICommand _moveItemUpCommand;
        private ICommand _moveItemDownCommand;


        public OwnerProperty Owner { get; }
        public string Image { get; } = LocalizedResourcePathProvider.GetImagePathBase() + LocalizedResourcePathProvider.GetLocalizedFileName("Edge_add_bars.png");
        public string MinSearchName { get; } = Localization.GetString("labelMinSearchDist", "Min search distance");
        public string MaxSearchName { get; } = Localization.GetString("labelMaxSearchDist", "Max search distance");

        public Visibility ExtensionVisibility { get; } = Visibility.Hidden;
        public Visibility BarLengthVisibility { get; } = Visibility.Hidden;
        public Visibility BendBarsVisibility { get; } = Visibility.Hidden;
        public Visibility PreviewVisibility { get; } = Visibility.Hidden;
        public Visibility CopyFromVisibility { get; } = Visibility.Collapsed;

        
        public OneSideAddEdgeSettingsVM(SideSettings<AddEdgeItemInConfig> model, OwnerProperty owner) : base(model)
        {
            Owner = owner;
        }

        public ObservableCollectionEx<AddEdgeItemInConfigVM> Items
        {
            get
            {
                // The list is rebuilt as new wrapper instances whenever its length differs from
                // Model.Items. A change to the model that keeps the same length is not picked up
                // here.
                if( _items == null || _items.Count != Model.Items.Count)
                {
                    _items = new ObservableCollectionEx<AddEdgeItemInConfigVM>();
                    
                    foreach (AddEdgeItemInConfig item in Model.Items)
                    {
                        _items.Add(new AddEdgeItemInConfigVM(item, Owner));
                    }
                }

                return _items;
            }
            set
            {
                // The setter replaces only the cache, not Model.Items, so the next get rebuilds if
                // the counts differ.
                SetProperty(ref _items, value);
            }
        }
        
        public ICommand NewItemCommand
        {
            get
            {
                // The command is created once and reused, so every read returns the same command
                // instance.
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
                    // The second delegate is the can-execute check, which disables Remove while no
                    // item is selected.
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
            // An index above zero already implies a selection, since -1 means none. The first item
            // cannot move up.
            return GetSelectedItemIndex() > 0;
        }
        private bool CanMoveItemDown()
        {
            // For example, with three items and index 2 selected, the test 2 < 2 fails, so the
            // last item cannot move down.
            return IsAnyItemSelected() && GetSelectedItemIndex() < Items.Count - 1;
        }

        private void AddNewItem()
        {
            AddEdgeItemInConfig newItem = new AddEdgeItemInConfig();

            // This reads the _items cache directly, so Items must have been read first. With no
            // wrappers, the new item keeps its model defaults. Otherwise it copies from the
            // selected item, or from the last one when none is selected.
            if(_items.Count > 0)
            {
                int index = GetSelectedItemIndex();

                AddEdgeItemInConfigVM lastItem = index == -1 ? _items.Last() : _items[index];

                newItem.Count = lastItem.Count;
                // A fresh PersistModel is built from Id and Name rather than reusing lastItem's
                // bar type object.
                newItem.RebarBarType = new PersistModel {Id = lastItem.RebarBarType.Id, Name = lastItem.RebarBarType.Name};
                newItem.BarShape = lastItem.BarShape;
                newItem.WallEdge = lastItem.WallEdge;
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

            // Model and wrapper are appended together so index alignment holds.
            Model.Items.Add(newItem);
            _items.Add(new AddEdgeItemInConfigVM(newItem, Owner));
        }
        private void RemoveItem()
        {
            int index = GetSelectedItemIndex();

            if (index != -1)
            {
                // The same index is removed from both lists to keep them aligned. With no
                // selection nothing is removed.
                Model.Items.RemoveAt(index);
                _items.RemoveAt(index);
            }
        }
        private void MoveItemUp()
        {
            if (CanMoveItemUp())
            {
                int index = GetSelectedItemIndex();
                // The wrapper moves first, then the model entry follows by remove and insert. For
                // example, model [a,b,c] with index 2 selected becomes [a,c,b].
                Items.Move(index, index - 1);

                AddEdgeItemInConfig item = Model.Items[index];

                Model.Items.RemoveAt(index);
                Model.Items.Insert(index - 1, item);
            }

        }
        private void MoveItemDown()
        {
            if (CanMoveItemDown())
            {
                int index = GetSelectedItemIndex();
                // Mirrors MoveItemUp: index 0 of [a,b,c] gives [b,a,c] in both lists.
                Items.Move(index, index + 1);

                AddEdgeItemInConfig item = Model.Items[index];

                Model.Items.RemoveAt(index);
                Model.Items.Insert(index + 1, item);
            }
        }

        private bool IsAnyItemSelected()
        {
            return GetSelectedItemIndex() != -1;
        }
        /// <summary>
        /// Returns the first wrapper flagged IsSelectedInUi, so when several are flagged only the
        /// lowest index counts. Returns -1 when none is flagged.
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

        /// <summary>
        /// These have no initialiser, so they hold the enum default, Visible.
        /// </summary>
        public Visibility BarShapeVisibility { get; }
        public Visibility WallEdgeVisibility { get; }
        public Visibility SearchDistVisibility { get; }
        public Visibility AnchorageVisibility { get; }
        public Visibility LShapeLegVisibility { get; }
        public Visibility StartCoverVisibility { get; }
    }
}
